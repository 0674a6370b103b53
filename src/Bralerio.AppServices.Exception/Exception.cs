namespace Bralerio.AppServices.Exception
{
    /// <summary>
    /// The application's exception, raised by the bridges when a call below them fails
    /// </summary>
    public class Exception : System.ApplicationException
    {
        /// <summary>
        /// Constructor with message and the exception that caused it
        /// </summary>
        public Exception(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
