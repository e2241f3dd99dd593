// Stand-in for the maker's transit framework: namespaces that the app's files import and use
// nothing from. An empty declaration satisfies their using directives.
namespace Com.Mentz.Common.Efa { }
namespace Com.Mentz.Common.Exceptions { }
namespace Com.Mentz.Common.Logging { }
namespace Com.Mentz.Common.Util.WeakEventManager { }
namespace Com.Mentz.Companion.Clients { }
namespace Com.Mentz.Companion.Logic { }
namespace Com.Mentz.Companion.Logic.Directions { }
namespace Com.Mentz.Companion.Views.Adapters { }
namespace Com.Mentz.Companion.Views.Helper { }
