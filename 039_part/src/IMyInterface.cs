/// <summary>
/// Declares one parameterless method, which MyClass implements to print a console message.
/// </summary>
internal interface IMyInterface
{
    void IMethod();
}
