using System;

/// <summary>
/// The object 185 and 212 serialize and 197 and 064 read back; a serialized Top names this
/// assembly, so they all load it from here.
/// </summary>
[Serializable]
public class Top
{
    public int Age;
    public string Tel;
    public string Addr;
}
