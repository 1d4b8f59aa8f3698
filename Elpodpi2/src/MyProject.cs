namespace Elpodpi2.My
{
    /// <summary>The Visual Basic My namespace that the program still names.</summary>
    internal static class MyProject
    {
        internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
    }
}
