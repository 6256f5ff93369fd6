/*
 * Implements IServiceTest by printing "A" to the console and ignoring the message.
 */
using System;
namespace ComponentATest
{
	public class ComponentA : ComponentInterfaceTest.IServiceTest
	{

		public void Execute(string message)
		{
			Console.WriteLine("A");
		}
	}
}
