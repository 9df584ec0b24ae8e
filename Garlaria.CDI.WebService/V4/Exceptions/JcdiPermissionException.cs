/*
 * Exception for permission failures, mirroring Exception's constructors. The format overloads call
 * string.Format, so braces in the message are read as placeholders and must match args.
 */
using System;
namespace Garlaria.CDI.WebService.V4.Exceptions
{
    public class JcdiPermissionException : Exception
    {
        public JcdiPermissionException()
        {
        }

        public JcdiPermissionException(string message)
            : base(message)
        {
        }

        public JcdiPermissionException(string format, params object[] args)
            : base(string.Format(format, args))
        {
        }

        public JcdiPermissionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public JcdiPermissionException(string format, Exception innerException, params object[] args)
            : base(string.Format(format, args), innerException)
        {
        }
    }
}
