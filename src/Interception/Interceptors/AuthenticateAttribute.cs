/*
 * Marks only methods and records any number of application kinds. Given none, ApplicationKinds is
 * an empty array, not null.
 */
using System;
using GarteRex.Interfaces.Licensing;

namespace GarteRex.WebServices.Core.Interception.Interceptors
{
    [AttributeUsage(AttributeTargets.Method)]
    public class AuthenticateAttribute : Attribute
    {
        public AuthenticateAttribute(params ApplicationKind[] applicationKinds)
        {
            ApplicationKinds = applicationKinds;
        }

        public ApplicationKind[] ApplicationKinds { get; }
    }
}
