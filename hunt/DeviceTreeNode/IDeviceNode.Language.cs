/*
 * Holds each device node's GUID and a static, process-wide UI language. Only the exact strings
 * "en-us" and "zh-cn" select a language.
 */
using hunt.device.RFID;

namespace hunt.DeviceTreeNode
{
    abstract internal partial class IDeviceNode : System.Windows.Forms.TreeNode
    {
        public string DeviceGUID;

        public IDeviceNode(string sDeviceGUID, DeviceAuth In_DeviceAuth)
        {
            DeviceGUID = sDeviceGUID;
        }

        /// <summary>
        /// Static, so one setting applies to every device node.
        /// </summary>
        public static eSUPPORT_LANGUAGE m_Language = eSUPPORT_LANGUAGE.LANGUAGE_EN_US;

        /// <summary>
        /// Matching is case-sensitive: "EN-US" returns -1 and leaves the current language
        /// unchanged. Success returns 0.
        /// </summary>
        public static int SetLanguage(string In_wsLanguageName)
        {
            switch (In_wsLanguageName)
            {
                case "en-us":
                    m_Language = eSUPPORT_LANGUAGE.LANGUAGE_EN_US;
                    break;

                case "zh-cn":
                    m_Language = eSUPPORT_LANGUAGE.LANGUAGE_ZH_CN;
                    break;

                default:
                    return -1;
            }

            return 0;
        }
    }
}
