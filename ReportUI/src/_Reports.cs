/*
 * Declares the dispatch-only COM interface that Reports implements, giving GetReports and UserID
 * fixed dispatch IDs for late-bound callers.
 */
namespace ReportUI {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("00D89A9C-4CA9-47cc-8561-46BD5C7612A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Reports
    {
        
        [DispId(1)]
        void GetReports();
        [DispId(2)]
        int UserID
        {
            get;
            set;
        }

    }
}
