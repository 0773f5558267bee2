using System;
using System.Configuration;

namespace JalnoTra
{
    /// <summary>
    /// The key server and the key command frames of FormDownloadKey.
    /// </summary>
    public class Global
    {
        /// <summary>
        /// Key request: {0} part number, {1} token. appSettings "KeyServerUrl"; the default is this
        /// machine.
        /// </summary>
        public static string AllaVelCommunicationAuthenticationUrl = ConfigurationManager.AppSettings["KeyServerUrl"] ?? "http://127.0.0.1:8090/key?itemNo={0}&token={1}";

        /// <summary>The maker's key frames are not part of this program.</summary>
        public static byte[] GetCmd1()
        {
            throw new NotSupportedException("not part of this program");
        }

        public static byte[] GetCmd2()
        {
            throw new NotSupportedException("not part of this program");
        }

        public static byte[] GetKeyCmd()
        {
            throw new NotSupportedException("not part of this program");
        }
    }
}
