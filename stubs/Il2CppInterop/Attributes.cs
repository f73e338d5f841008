// Stand-in for Il2CppInterop.Common.Attributes: markers that the generator left on the proxies.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.All)]
public class CallerCountAttribute(int count) : Attribute
{
    public int Count { get; } = count;
}

[AttributeUsage(AttributeTargets.All)]
public class CachedScanResultsAttribute : Attribute
{
    public int RefRangeStart { get; set; }
    public int RefRangeEnd { get; set; }
    public int XrefRangeStart { get; set; }
    public int XrefRangeEnd { get; set; }
    public long MetadataInitTokenRva { get; set; }
    public long MetadataInitFlagRva { get; set; }
}

[AttributeUsage(AttributeTargets.All)]
public class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
{
    public string ObfuscatedName { get; } = obfuscatedName;
}
