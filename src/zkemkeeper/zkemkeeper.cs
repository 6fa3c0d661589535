/*
 * Declares the delegate type for a COM event that delivers one attendance record: a BSTR enroll
 * number and ten 32-bit ints, with the date and time split into year through second.
 */
namespace zkemkeeper {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeIdentifier matches this local declaration by scope and name, so the runtime treats it as
    /// the same type as the interop delegate.
    /// </summary>
    [TypeIdentifier("fe9ded34-e159-408e-8490-b720a5e632c7", "zkemkeeper._IZKEMEvents_OnAttTransactionExEventHandler")]
    public delegate void _IZKEMEvents_OnAttTransactionExEventHandler(
            [In][MarshalAs(UnmanagedType.BStr)] string EnrollNumber,
            [In][MarshalAs(UnmanagedType.I4)] int IsInValid,
            [In][MarshalAs(UnmanagedType.I4)] int AttState,
            [In][MarshalAs(UnmanagedType.I4)] int VerifyMethod,
            [In][MarshalAs(UnmanagedType.I4)] int Year,
            [In][MarshalAs(UnmanagedType.I4)] int Month,
            [In][MarshalAs(UnmanagedType.I4)] int Day,
            [In][MarshalAs(UnmanagedType.I4)] int Hour,
            [In][MarshalAs(UnmanagedType.I4)] int Minute,
            [In][MarshalAs(UnmanagedType.I4)] int Second,
            [In][MarshalAs(UnmanagedType.I4)] int WorkCode);
}
