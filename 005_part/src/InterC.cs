/// <summary>
/// Extends InterA, so an implementer of InterC must also supply a.
/// </summary>
interface InterC : InterA
{
	void c();
}
