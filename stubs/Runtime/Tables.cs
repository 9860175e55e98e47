// Stand-in for the obfuscator's runtime helpers (not the project's code): see README.
// The ids whose switch answers true, one table per runtime class: for each predicate call site
// (those written with global:: included), the value that its job's code needs to run.
namespace App.GeometryExport { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    2224, 2228, 2268, 2272, 2352, 2356, 2384, 2404); } }
namespace App.Sketching.Snapping { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    2300, 2308, 2316, 2324, 2384, 2388, 2400, 2416); } }
namespace AutoCadSamples { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    41156); } }
namespace DrawingTools { partial class ConfigHelper { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    37236); } }
namespace FeatureFlags { partial class ConfigHelper { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    37120, 37144, 37288, 37296, 37308, 37468, 38040, 38048, 38060, 38468, 38484, 38500, 38512, 38532,
    38540, 38684, 38704, 38844, 38856, 38860, 38868, 38876, 38888, 38896, 38900, 38904, 38920, 38944,
    38948, 38952, 38956, 38960, 38964, 38968, 38976, 38980, 38984, 38988, 38992, 39188, 39220, 39236,
    39252, 39356, 39360, 39368, 39372, 39408, 39416, 39712, 39728); } }
namespace FeatureFlags { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    3980, 3984, 3996, 4000, 4016, 4072, 4084, 4096, 4232, 4244, 4280, 4332, 4340, 4348, 4356, 4368,
    4372, 4388, 4400, 4488, 4496, 4512, 4516, 4528, 4564, 4576, 4580, 4792, 4800, 4804, 4824, 4828,
    4832, 6136, 6148, 6160, 6188, 6688, 6724, 37160, 37208, 37652, 37672, 37816, 37836, 37908, 37912,
    37940, 37980, 38252, 38264, 38268, 38364, 38376, 38388, 38408, 38412, 38420, 38428, 38572, 38620,
    38764, 38772, 38824, 38836, 39084, 39124, 39160, 39164, 39464, 39508, 39516, 39536, 39544, 39552,
    39560, 39580, 40188, 40204, 40224, 40256, 40328, 40352, 40428, 40456, 40460, 40468, 40476, 40480,
    40484, 40492, 40496, 40516, 40532, 40544, 40548, 40556, 40572, 40576, 40580, 40640, 40644, 40664,
    40676, 40688, 40792, 40816, 40836, 40912, 40932, 40936, 40952, 40964, 40992, 41060, 41072, 41096,
    41164, 41168, 41184, 41192, 41196, 41200, 41204, 41248, 41264, 41280, 41284, 41300, 41356, 41372,
    41384, 41456, 41484, 41492, 41552, 41556, 41584, 41596, 41620, 41668, 41828, 41864, 41868, 41876,
    41888, 41916, 41936, 41952, 41956, 41964, 41976, 42008, 42124, 42128, 42144, 42156, 42328, 42332,
    46668); } }
namespace FeatureFlags { partial class Switches { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    10552, 10572); } }
namespace Resources2 { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    8, 20, 24, 28, 64, 92, 96, 100, 104, 108, 112, 136, 140, 144, 148, 2368); } }
namespace StringResources { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    63988); } }
namespace Support { partial class StringTable { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    52, 76, 196, 212, 220, 336, 348, 360, 388, 400, 412, 456, 600, 688, 736, 872, 960, 984, 1008, 1032,
    1068, 1280, 1284, 1292, 1296, 1304, 1308, 1312, 1320, 1324, 1336, 1344, 1352, 1360, 1368, 1372,
    1376, 1396, 1404, 1408, 1424, 1452, 1460, 1464, 1476, 1480, 1488, 1500, 1504, 1520, 1528, 1536,
    1544, 1552, 1560, 1568, 1592, 1600, 1604, 1628, 1632, 1636, 1640, 1644, 1648, 1652, 1656, 1668,
    1672, 1676, 1680, 1688, 1704, 1724, 1728, 1740, 1744, 1752, 1756, 1796, 1800, 1808, 1812, 1828,
    1832, 1836, 1840, 1844, 1848, 1872, 1880, 1892, 1896, 1900, 1908, 1920, 1924, 1928, 1932, 1948,
    1956, 1964, 1976, 1980, 1996, 2016, 2020, 2028, 2036, 2052, 2064, 2092, 2100, 2108, 2132, 2144,
    2148, 2164, 2168, 2180, 2188, 2192, 2200, 2204, 2208, 2212, 2248, 2256, 2260, 2264, 2272, 2276,
    2280, 2284, 2596, 3260, 4248, 4576, 5588, 5932, 5936, 5944, 5956, 5972, 5976, 5980, 5992, 6004,
    6008, 6012, 6024, 6028, 6036, 6044, 6048, 6052, 6056, 6060, 6612, 6668, 6808, 6820, 7020, 7024,
    7064, 7068, 7244, 7288, 7296, 7300, 7344, 7368, 7372, 7376, 7380, 7384, 7388, 7468, 7472, 7476,
    7528, 7552, 7560, 7576, 7580, 7600, 7608, 7620, 7628, 7632, 7640, 7652, 7656, 9904, 9920, 9944,
    9952, 9960, 9964, 9968); } }
namespace hKqqt4RnSN9pDJtnA2h { partial class FeatureFlags { static readonly System.Collections.Generic.HashSet<long> On = ObfuscatorRuntime.Ids.Set(
    2344, 2348, 2364); } }
