/*
 * Bit flags choosing which identifying values an audit includes; combine them with bitwise OR.
 */
using System;

namespace GarvaTec.Network.Auditing
{
    [Flags]
    public enum AuditHeaders
    {
        None = 0,
        DeviceName = 1,
        UserAndDomain = 2,
        MacAddress = 4,
    }
}
