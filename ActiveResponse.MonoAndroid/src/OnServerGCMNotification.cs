/*
 * Declares the callback type for a server push message passed in as one string.
 */
namespace ActiveResponse.MonoAndroid
{
    public delegate void OnServerGCMNotification(string sMsg);
}
