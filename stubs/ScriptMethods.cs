// Stand-in for the game that loads bot scripts: what a bot sees, and the orders it was given.
using System.Collections.Generic;
using System.Drawing;

namespace Scripting
{
	public class ScriptMethods
	{
		public int Health, Ammo, Medkits, Bazookas;
		public bool EnemySighted;
		public Point EnemyPosition;
		public List<string> Orders = new List<string>();

		public bool GetEnemySighted() => EnemySighted;
		public Point GetEnemyPosition() => EnemyPosition;
		public int GetHealth() => Health;
		public int GetAmmo() => Ammo;
		public int GetNumberofVisibleMedkits() => Medkits;
		public int GetNumberOfVisibleBazookas() => Bazookas;

		public void GetNearestMedkit() => Orders.Add("GetNearestMedkit");
		public void GetNearestBazooka() => Orders.Add("GetNearestBazooka");
		public void MoveToRandomLocation() => Orders.Add("MoveToRandomLocation");
		public void Stop() => Orders.Add("Stop");
		public void ShootBullet(Point target) => Orders.Add("ShootBullet " + target);
		public void ShootRocket(Point target) => Orders.Add("ShootRocket " + target);
	}
}
