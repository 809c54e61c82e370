/*
 * Sets up log4net's basic console output, then runs ClassLibrary2's message logger once.
 */
#:project ../ClassLibrary2
log4net.Config.BasicConfigurator.Configure();
new ClassLibrary2.MessageLogger().SetMessage();
