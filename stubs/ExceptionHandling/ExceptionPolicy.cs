// Stand-in for Enterprise Library's exception handling: every policy writes the exception to
// standard error and, like a policy whose post-handling action is None, asks for no rethrow.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            Console.Error.WriteLine("{0}: {1}", policyName, exceptionToHandle);
            return false;
        }
    }
}
