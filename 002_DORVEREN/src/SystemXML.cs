using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DORVEREN
{
    public class SystemXML
    {
        [Serializable]
        public class SystemParamater
        {   
            public int ValueRead = 0;   //Initial setting value (0: Not read, 1: Read)
            public bool SyncRunStart = false;
            public List<string> EqNameList;             //Viscometer name
            public int MaxConnect = 1;                  //Maximum number of connected devices
            public string CommPort = "COM1";            //Comm port selection (default)
            public string CommSpeed = "38400";          //Comm speed(default)
            public string Password = string.Empty;

            /// <summary>
            /// XmlSerializer needs this parameterless constructor, and the list must exist before
            /// items are read into it.
            /// </summary>
            public SystemParamater()
            {                
                EqNameList = new List<string>();
            }
            public SystemParamater(int nMaxConnections, string szCommPort, string szCommSpeed, int nSettingValueReading)
            {
                MaxConnect = nMaxConnections;
                CommPort = szCommPort;
                CommSpeed = szCommSpeed;
                ValueRead = nSettingValueReading;
                EqNameList = new List<string>();
            }
        }

        private const string SYSTEM_XML = "System.xml";
        private SystemParamater _Paramater = null;
        public SystemParamater Paramater
        {
            get { return _Paramater; }
        }

        /// <summary>
        /// Set when the system file could not be read
        /// </summary>
        public bool bInitSystemFileFlag = false;

        public SystemXML()
        {
            // Start from defaults so Paramater is never null, even when the read fails.
            _Paramater = new SystemParamater();

            // The file name is relative, so where System.xml is read from depends on how Common
            // resolves it; a null result covers a missing file and any other read failure alike.
            object obj = Common.XMLRead(SYSTEM_XML, typeof(SystemParamater));

            if (obj != null)
            {
                // A loaded file replaces the defaults entirely; fields absent from the file keep
                // the values set by the parameterless constructor.
                _Paramater = (SystemParamater)obj;
            }
            else
            {
                //First time or other reasons System.XML is not there, by setting Flag True
                bInitSystemFileFlag = true;
            }
        }

        /// <summary>
        /// Returns the result of Common.XMLWrite; callers should check it, since a failed save is
        /// not otherwise reported here.
        /// </summary>
        public bool Write()
        {
            return Common.XMLWrite(SYSTEM_XML, _Paramater);
        }
    }
}
