/*
 * Static logging facade that writes through one source named "SoundMemoryFix", added to BepInEx's
 * sources once by the static constructor.
 */
using BepInEx.Logging;

namespace SoundMemoryFix
{
    internal static class Logger
    {
        private static readonly ManualLogSource _logger;

        static Logger()
        {
            _logger = new("SoundMemoryFix");
            BepInEx.Logging.Logger.Sources.Add(_logger);
        }

        private static string Format(object msg)
            => msg.ToString();

        /// <summary>
        /// Info messages go out at BepInEx's Message level.
        /// </summary>
        public static void Info(object data)
            => _logger.LogMessage(Format(data));

        /// <summary>
        /// Verbose output is discarded.
        /// </summary>
        public static void Verbose(object data)
        {
        }

        public static void Debug(object data)
            => _logger.LogDebug(Format(data));

        public static void Error(object data)
            => _logger.LogError(Format(data));
    }
}
