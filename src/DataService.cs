/*
 * Keeps float samples grouped by key; getData returns the live dictionary, which callers fill
 * directly.
 */
using System.Collections.Generic;

namespace brasaren
{
    class DataService
    {
        private Dictionary<string, List<float>> data = new();

        public Dictionary<string, List<float>> getData()
        {
            return data;
        }
    }
}
