// Stand-in for the game that loads bot scripts: what each script implements.
namespace Scripting
{
	public interface ICommand
	{
		void Think(ScriptMethods sm);
	}
}
