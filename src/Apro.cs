/*
 * Wraps a single string in a serializable object for binary storage.
 */
using System;

namespace TorraZo
{
    [Serializable]
    class Apro
    {
        public string sch;

        public Apro(string s)
        {
            sch = s;
        }
    }
}
