/*
 * A plain service whose SayHello returns a fixed greeting.
 */
namespace ServiceTest
{
    public class HelloService
    {
        public string SayHello()
        {
            return "Hello";
        }
    }
}
