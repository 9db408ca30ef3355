/*
 * Declares the COM class behind scanErrors, adding IEnumerable so managed code can iterate it.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace ScanToolsPlusLink
{
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ComImport]
    [Guid("1900595E-533A-46B8-BACC-AE64101E51DD")]
    [ClassInterface(ClassInterfaceType.None)]
    public class scanErrorsClass : IScanErrors, scanErrors, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
}
