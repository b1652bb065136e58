// TEMPORARY (and-base): lets 004 build until zal-android declares these namespaces; delete before handing over.
namespace Zaldenia.Android.UI.Listeners { }
namespace Zaldenia.Android.UI.Views { }
namespace Zaldenia.Android.UI.Elements { }
namespace Zaldenia.Android.Widget { }
namespace Zaldenia.Android.Lists { }
