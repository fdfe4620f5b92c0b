namespace ClearQuestOleServer {


    using System;
    using System.Runtime.InteropServices;

    using System.Runtime.CompilerServices;

    [Guid("60A7B420-B5A3-11D0-A477-00A024DED613")]
    [ComImport()]
    [CoClass(typeof(OAdHookChoicesClass))]
    public interface OAdHookChoices : IOAdHookChoices { }

    [Guid("60A7B42E-B5A3-11D0-A477-00A024DED613")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OAdHookChoicesClass : IOAdHookChoices, OAdHookChoices {

        /// <summary>
        ///Adds an item to a collection of OAdHookChoices. Repeated invocation of AddItem adds new entries
        ///onto the collection.
        ///</summary>
        ///<param name="item">string.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public extern virtual void AddItem([In, MarshalAs(UnmanagedType.BStr)] string item);

        /// <summary>
        ///Sorts the collection of OAdHookChoices. Use sortAscending to set the order in which the collection will be reordered.
        ///</summary>
        ///<param name="sortAscending">True/False.</param>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public extern virtual void Sort([In, MarshalAs(UnmanagedType.Struct)] object sortAscending);

        /// <summary>
        ///AddItems adds several items to the collection at once.
        ///</summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public extern virtual void AddItems([In, MarshalAs(UnmanagedType.Struct)] object items);
    }
}
