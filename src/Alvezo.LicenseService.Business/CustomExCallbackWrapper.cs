/*
 * Hands a small XML document carrying a given system id to a callback that the static constructor
 * registers once under the name "customFingerprint". The callback uses a two-call size protocol:
 * given a null output pointer it reports the length, otherwise it copies the XML as ASCII bytes
 * into the caller's buffer. The XML sits in one static field, so constructing an instance or
 * calling PrepareCustomExCallback replaces what every later callback returns.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Alvezo.LicenseService.Business
{
    public class CustomExCallbackWrapper
    {
        private static string _customExXml;
        private static readonly com.sntl.licensing.ApplicationContext.ICallback _customExCallback;

        public CustomExCallbackWrapper(string systemId)
        {
            PrepareCustomExCallback(systemId);
        }

        static CustomExCallbackWrapper()
        {
            com.sntl.licensing.ApplicationContext.registerCallback(IntPtr.Zero, "customFingerprint", _customExCallback = CustomExCallback);
        }

        private static long CustomExCallback(string input, IntPtr output, ref uint size)
        {
            if (output == IntPtr.Zero)
            {
                size = (uint)_customExXml.Length;
                return 0;
            }

            Marshal.Copy(Encoding.ASCII.GetBytes(_customExXml), 0, output, _customExXml.Length);
            return 0;
        }

        public void PrepareCustomExCallback(string systemId)
        {
            _customExXml = @"<?xml version =""1.0""?> 
                <callbackOutputData>
                    <customFingerprint>
                        <item>
                            <rawValue>" + systemId + @"</rawValue>
                        </item>
                    </customFingerprint>
                </callbackOutputData>
            ";
        }
    }
}
