/// <summary>
/// Declares one method, a, which InterC extends and MultiInheritance implements.
/// </summary>
interface InterA
{
	void a();
}
