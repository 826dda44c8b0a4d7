/*
 * Wraps a creatable COM class so managed code can call its one method, CheckImageSignerSN, and
 * read the boolean it returns.
 */
namespace IxleTro {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("661A890D-D4F1-4535-987B-81F39A90DAFF")]
    [ComImport()]
    public class CCheckImageSignerClass : ICheckImageSigner, CCheckImageSigner {
        
        /// <summary>
        /// The extern body means the runtime carries each call over to the COM object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CheckImageSignerSN();
    }
}
