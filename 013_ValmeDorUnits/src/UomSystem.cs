namespace ValmeDor.Units;
/// <summary>
/// Equality and hashing use only Name, so two values with the same name are equal; a default value
/// has a null Name.
/// </summary>
public struct UomSystem(string name)
{
    public bool Equals(UomSystem other) => Name == other.Name;
    public override bool Equals(object? obj) => obj is UomSystem system && Equals(system);
    /// <summary>
    /// A null Name hashes to zero.
    /// </summary>
    public override int GetHashCode() => Name?.GetHashCode() ?? 0;
    public string Name { get; } = name;
    public override string ToString() => Name;
    public static bool operator ==(UomSystem x, UomSystem y) => x.Name == y.Name;
    public static bool operator !=(UomSystem x, UomSystem y) => !(x == y);
}
