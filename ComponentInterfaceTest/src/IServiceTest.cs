/*
 * Declares a one-method contract that ComponentA implements.
 */
namespace ComponentInterfaceTest
{
    public interface IServiceTest
    {
        void Execute(string message);
    }
}
