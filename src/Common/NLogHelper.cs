/*
 * Wraps one NLog logger named "R101_UHFDemo" in a shared instance, so callers log Info and Error
 * messages through Instance(); NLog configuration decides where they go.
 */
using NLog;

namespace Common
{
    /// <summary>
    /// 日志帮助类：通过 NLog 写到程序目录下的日志文件（见 NLog.config）
    /// </summary>
    public class NLogHelper
    {
        private static readonly NLogHelper instance = new NLogHelper();
        private readonly Logger logger = LogManager.GetLogger("R101_UHFDemo");

        public static NLogHelper Instance()
        {
            return instance;
        }

        public void Info(string message)
        {
            logger.Info(message);
        }

        public void Error(string message)
        {
            logger.Error(message);
        }
    }
}
