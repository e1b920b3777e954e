// Loads each program's log4net settings from its App.config (<exe>.config beside the exe).
[assembly: log4net.Config.XmlConfigurator(Watch = false)]
