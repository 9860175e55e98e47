// Stand-in for the obfuscator's runtime helpers (not the project's code): see README.
// Namespaces with obfuscator-made names that files name only in `using` lines.
namespace Ep7odboXa2RiosiPGF { }
namespace JXV2jwYDW6TjA3TMJEP { }
namespace K4hwJ679EtGCTpl6BO { }
namespace Licensing3 { }
namespace P72dybYgkrr5DCmH9nd { }
namespace ResourceHost { }
namespace Runtime2 { }
namespace UyntKJnCNFwXlEG8gZ { }
namespace YJ2jUMJk57HlviDbW5 { }
namespace aZgvygRNwRGfoS1pHpx { }
namespace fBkZ1Bcyse01UTatOoY { }
namespace hiWFkBRKCM8UbltTFlq { }
namespace iRtBujQaUCgdMFQNJL { }
namespace lOscuUvsr2ALR332GL { }
namespace srSJHNYWEtnXyKVpGJZ { }
namespace trJZcbYub9ywXkewtFx { }
namespace u6ysBHYJntL4Zjar0i { }
namespace vm9s9IoJVj2odAf2K0D { }
namespace zDC7DrO37eQu4joFhN { }
