/*
 * Writes a debug, warning, error and fatal entry through a log4net logger named after this class,
 * then calls ClassLibrary1's MessageSender.SetMessage.
 */
namespace ClassLibrary2
{
    public class MessageLogger
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(MessageLogger));

        public void SetMessage()
        {
            // Whether each of these entries is written depends on the level configured for this
            // logger.
            log.Debug("class2 debug");
            log.Warn("class2 warn");
            log.Error("class2 eror");
            log.Fatal("class2 fatal");

            new ClassLibrary1.MessageSender().SetMessage();
        }
    }
}
