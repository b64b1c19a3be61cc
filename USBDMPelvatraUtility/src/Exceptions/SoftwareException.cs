using System;

namespace USBDM_Pelvatra_Utility.Exceptions
{
    //Класс исключения SoftwareException
    public class SoftwareException : Exception
    {
        //Конструктор исключения
        public SoftwareException(string msg)
            : base(msg)
        {
        }
    }
}
