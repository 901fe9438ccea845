/*
 * Exception with no message or data; only its type tells it apart.
 */
using System;

namespace RallaTec.TGeo.Objects
{
    public class TGeOSecurityException: Exception
    {
        public TGeOSecurityException()
            : base()
        { }
    }
}
