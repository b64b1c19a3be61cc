/*
 * Holds a raw byte list for the configuration, software and error models; it starts empty rather
 * than null.
 */
using System;
using System.Collections.Generic;

namespace modelslib
{
    public class AbstractModel
    {
        private List<Byte> _data = new List<Byte>();
        public List<Byte> Data
        {
            get { return _data; }
            // Swaps the reference without copying, so the caller and the model share one list.
            set { _data = value; }
        }
    }
}
