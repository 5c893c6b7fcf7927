using Microsoft.Extensions.Logging;

namespace Alvezo.LicenseService.Business.Logging
{
    /// <summary>
    /// Static class to get an instance of <see cref="ILoggerFactory"/>.
    /// </summary>
    public static class ApplicationLogging
    {
        private static ILoggerFactory? _loggerFactory;

        /// <summary>
        /// Property to get the Logger Factory object..
        /// </summary>
        public static ILoggerFactory LoggerFactory
        {
            get
            {
                // While no factory has been assigned, every read creates a new LoggerFactory with
                // no providers and does not keep it. Loggers created before LoggerFactory is set
                // therefore write nowhere and are not replaced later.
                return _loggerFactory ?? new LoggerFactory();
            }
            set
            {
                _loggerFactory = value;
            }
        }

        /// <summary>
        /// Returns the logger object created in the class <typeparamref name="T"/>
        /// </summary>
        /// <typeparam name="T">Class in which the logger object will be created.</typeparam>
        /// <returns>Returns the logger object created in the class <typeparamref name="T"/></returns>
        public static ILogger CreateLogger<T>()
        {
            return LoggerFactory.CreateLogger<T>();
        }

    }
}
