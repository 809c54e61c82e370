/*
 * Writes one fixed message at each of four log4net levels, Debug through Fatal, on every call.
 */
using log4net;
namespace ClassLibrary1;


public class MessageSender
{
    private readonly static ILog log = log4net.LogManager.GetLogger(typeof(MessageSender));
    
    public void SetMessage()
    {
        // Which of these lines reach output depends on the level log4net is configured with for
        // this type's logger.
        log.Debug("class1 debug");
        log.Warn("class1 warn");
        log.Error("class1 eror");
        log.Fatal("class1 fatal");
    }
}
