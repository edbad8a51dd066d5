/*
 * Checks that each of two bot scripts, loaded from its DLL in the test output folder, answers six
 * fixed situations with exactly the expected orders, in order.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace Scripting
{
	public class AIScriptTests
	{
		// One row a branch of Think, run through both bots' scripts as the game loads them.
		[Theory]
		[InlineData(99, 0, false, 1, 1, "GetNearestMedkit")]
		[InlineData(100, 2, false, 1, 1, "GetNearestBazooka")]
		[InlineData(100, 3, false, 1, 1, "MoveToRandomLocation")]
		[InlineData(39, 0, true, 1, 0, "GetNearestMedkit")]
		[InlineData(40, 0, true, 1, 0, "Stop|ShootBullet {X=5,Y=7}")]
		[InlineData(39, 1, true, 0, 0, "Stop|ShootRocket {X=5,Y=7}")]
		public void ThinkGivesOrders(int health, int ammo, bool sighted, int medkits, int bazookas, string orders)
		{
			// Both bots must match the same row, and a failed assertion for the first bot ends the
			// test before the second is run.
			foreach (string bot in new[] { "001_Scripting", "002_Scripting" })
			{
				ScriptMethods sm = new ScriptMethods { Health = health, Ammo = ammo, EnemySighted = sighted, Medkits = medkits, Bazookas = bazookas, EnemyPosition = new Point(5, 7) };
				Program.Load(Path.Combine(AppContext.BaseDirectory, bot + ".dll")).Think(sm);
				// System.Drawing prints the Point (5,7) as {X=5,Y=7}, which matches the expected
				// strings.
				Assert.Equal(orders, string.Join("|", sm.Orders));
			}
		}
	}
}
