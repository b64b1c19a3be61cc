using modelslib;
using usbdmdotNet;

namespace USBDM_Pelvatra_Utility.Common
{
    /// <summary>
    /// One object for the whole program: the chosen supply and the data models of the last read.
    /// </summary>
    public class OptionsSinglet
    {
        private static readonly OptionsSinglet _instance = new OptionsSinglet();

        private TargetVddSelect_t _targetVdd = TargetVddSelect_t.BDM_TARGET_VDD_OFF;
        private readonly SoftwareModel _software = new SoftwareModel();
        private readonly ConfigurationModel _configuration = new ConfigurationModel();
        private readonly ErrorModel _error = new ErrorModel();

        private OptionsSinglet()
        {
        }

        public static OptionsSinglet Instance { get => _instance; }

        public TargetVddSelect_t TargetVdd { get => _targetVdd; set => _targetVdd = value; }
        public SoftwareModel Software { get => _software; }
        public ConfigurationModel Configuration { get => _configuration; }
        public ErrorModel Error { get => _error; }
    }
}
