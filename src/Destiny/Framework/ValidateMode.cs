/*
 * Three members numbered 0 to 2, with None as the default.
 */
using System;

namespace Destiny.Framework
{
    public enum ValidateMode
    {
        None,
        Exception,
        WriteLog
    }
}
