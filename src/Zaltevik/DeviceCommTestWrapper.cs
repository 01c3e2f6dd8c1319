namespace Zaltevik
{
    using System.IO.Ports;

    public class DeviceCommTestWrapper
    {
        /// <summary>
        /// A copy of the ManagedAddr structure used in the MCC.  This 
        /// structure is used to specify and extended device communication connection.  
        /// </summary>
        public class ManagedAddr
        {
            public short dev_interface;

            public byte set;
            public byte boardNum;
            public byte primaryAddress;
            public byte secondaryAddress;
            public short commSerialPort;
            public short deviceCode;

            public byte[] buf;
            public string deviceName;

            public ManagedAddr()
            {

                // The buffer always starts at 256 zeroed bytes, so callers can write into it
                // without allocating; its length is fixed here, not by any field.
                buf = new byte[256];
                // Starts empty rather than null so the name can be read before it is assigned.
                deviceName = "";
            }
        }
    }
}
