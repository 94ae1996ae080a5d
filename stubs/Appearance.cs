// Stand-in for the commercial control library's appearances: only what Form1 calls.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Image ImageBackground { get; set; }
    }

    public class AppearancesCollection
    {
        private readonly Dictionary<string, Appearance> _appearances = new Dictionary<string, Appearance>();

        public Appearance this[string key]
        {
            get { return _appearances[key]; }
        }

        public Appearance Add(string key)
        {
            var appearance = new Appearance();
            _appearances.Add(key, appearance);
            return appearance;
        }
    }
}
