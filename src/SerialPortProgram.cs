namespace CNCCodeShooter3_751
{
    // The type of StartPage's Port field; no member of it is used.
    public class SerialPortProgram
    {
    }
}
