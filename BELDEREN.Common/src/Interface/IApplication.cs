/*
 * Declares an application entry point that is set up through an int-returning Initialize and then
 * run through Execute.
 */
namespace BELDEREN.Common.Interface
{
	public interface IApplication
	{
		int Initialize();
		void Execute();
	}
}
