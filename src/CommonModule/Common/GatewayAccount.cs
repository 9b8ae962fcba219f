/*
 * Holds the gateway app ID and key that AuthPost reads to sign its requests.
 */
namespace DotNet.WinForm.CommonModule.Common
{
    public static class GatewayAccount
    {
        //AppId
        public static string AppId { get { return "YOUR_APP_ID"; } }

        //AppKey
        public static string AppKey { get { return "YOUR_APP_KEY"; } }
    }
}
