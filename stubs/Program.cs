// Stand-in for the game that loads bot scripts: loads one script and runs one tick of it.
using System;
using System.Drawing;
using System.Reflection;

namespace Scripting
{
	public static class Program
	{
		public static ICommand Load(string path)
		{
			return (ICommand)Assembly.LoadFrom(path).CreateInstance("Scripting.AIScript");
		}

		public static void Main(string[] args)
		{
			ScriptMethods sm = new ScriptMethods
			{
				Health = int.Parse(args[1]),
				Ammo = int.Parse(args[2]),
				EnemySighted = bool.Parse(args[3]),
				Medkits = int.Parse(args[4]),
				Bazookas = int.Parse(args[5]),
				EnemyPosition = new Point(int.Parse(args[6]), int.Parse(args[7]))
			};
			Load(args[0]).Think(sm);
			foreach (string order in sm.Orders)
			{
				Console.WriteLine(order);
			}
		}
	}
}
