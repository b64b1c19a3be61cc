/*
 * Describes a device configuration with three identity strings, two checksum values and a marker,
 * on top of the raw bytes.
 */
using System;

namespace modelslib
{
    public class ConfigurationModel : AbstractModel
    {
        private String _model;
        private String _product;
        private String _serial;
        /// <summary>
        /// CRCFile and CRCReal are stored separately; nothing in this class compares them.
        /// </summary>
        private UInt16 _crcFile;
        private UInt16 _crcReal;
        private String _marker;

        public String Model { get => _model; set => _model = value; }
        public String Product { get => _product; set => _product = value; }
        public String Serial { get => _serial; set => _serial = value; }
        public UInt16 CRCFile { get => _crcFile; set => _crcFile = value; }
        public UInt16 CRCReal { get => _crcReal; set => _crcReal = value; }
        public String Marker { get => _marker; set => _marker = value; }

        public override string ToString()
        {
            // Joins the identity fields with underscores: Model "A", Product "B" and Serial "7"
            // give "A_B_7", and a null Product gives "A__7".
            return string.Format("{0}_{1}_{2}", this.Model, this.Product, this.Serial);
        }
    }
}
