// Stand-in for DevExpress reporting: namespaces the program only imports (nothing in them is used).
namespace DevExpress.Printing { internal static class EspacioImportado { } }
namespace DevExpress.XtraReports.Parameters { internal static class EspacioImportado { } }
namespace DevExpress.XtraReports.UserDesigner { internal static class EspacioImportado { } }
namespace DevExpress.XtraPrinting.BarCode { internal static class EspacioImportado { } }
