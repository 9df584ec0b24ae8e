/*
 * Exception for internal errors, with plain, formatted and inner-exception constructors. The
 * formatted variants run string.Format, which fails on unmatched placeholders or single literal
 * braces.
 */
using System;
namespace Garlaria.CDI.WebService.V4.Exceptions
{
    public class JcdiInternalErrorException : Exception
    {
        public JcdiInternalErrorException()
        {
        }

        public JcdiInternalErrorException(string message)
            : base(message)
        {
        }

        public JcdiInternalErrorException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public JcdiInternalErrorException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public JcdiInternalErrorException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }
    }
}
