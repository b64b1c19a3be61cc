/*
 * Describes a firmware image by its target appliance, microcontroller, configuration size and
 * version text, on top of the raw bytes.
 */
using System;

namespace modelslib
{
    public class SoftwareModel : AbstractModel
    {
        /// <summary>
        /// Defaults to 0, which no ApplianceType member names.
        /// </summary>
        private ApplianceType _appType;
        /// <summary>
        /// Defaults to Freescale_GB60_GB60A (0), not Unknown_Mcu_Type.
        /// </summary>
        private McuType _mcuType;
        private Int32 _configSize;
        private String _version;

        public ApplianceType AppType { get => _appType; set => _appType = value; }
        public McuType McuType { get => _mcuType; set => _mcuType = value; }
        public int ConfigSize { get => _configSize; set => _configSize = value; }
        public string Version { get => _version; set => _version = value; }
    }
}
