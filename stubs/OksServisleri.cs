// Stand-in for the OKSSignRef, OKSSignRef.Models, OksEArchiveRef and OksOfflineApiWS web
// references (signing / e-archive services of a cash-register integration). The program
// imports these namespaces but uses none of their members, so they are declared empty.
namespace Csharp_Elnovan_Muhasebe.OKSSignRef { }
namespace Csharp_Elnovan_Muhasebe.OKSSignRef.Models { }
namespace Csharp_Elnovan_Muhasebe.OksEArchiveRef { }
namespace Csharp_Elnovan_Muhasebe.OksOfflineApiWS { }
