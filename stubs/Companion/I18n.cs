// Stand-in for the maker's transit framework: the text catalogue. The app loads its texts;
// Get answers the text of a key, or the key itself where the app holds none.
using System.Collections.Generic;

namespace Com.Mentz.Common.I18n
{
    public static class I18n
    {
        private static readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public static void Load(IDictionary<string, string> texts)
        {
            foreach (var text in texts)
            {
                _texts[text.Key] = text.Value;
            }
        }

        public static string Get(string key)
        {
            return _texts.TryGetValue(key, out var text) ? text : key;
        }
    }
}
