/// <summary>
/// Declares one method, b, which MultiInheritance implements alongside the InterC chain.
/// </summary>
interface InterB
{
	void b();
}
