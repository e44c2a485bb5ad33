using System;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// The type of AngleForm's protected _info field. No code reads a member of it.
    /// </summary>
    [Serializable]
    public class A
    {
    }
}
