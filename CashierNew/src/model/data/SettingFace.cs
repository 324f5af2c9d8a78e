/*
 * Holds a single PortName string, which is null until assigned.
 */
namespace CashierNew.application.model.data
{
    class SettingFace
    {
        private string portName;

        public string PortName
        {
            get
            {
                return portName;
            }

            set
            {
                portName = value;
            }
        }

    }
}
