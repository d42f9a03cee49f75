namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Access's COM class. Built on Windows only; elsewhere stubs/Access/ApplicationClass.cs stands in.
    /// </summary>
    [Guid("73A4C9C1-D68D-11D0-98BF-00A0C90DC8D9"), ComImport]
    public class ApplicationClass
    {
    }
}
