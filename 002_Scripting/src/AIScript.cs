/*
 * Chooses one action per Think call from ScriptMethods queries: with no enemy sighted it gathers
 * supplies or wanders; with one, it heals or stops and fires.
 */
namespace Scripting
{
	public class AIScript : ICommand
	{
		public void Think(ScriptMethods SM)
		{
			if(SM.GetEnemySighted() == false)
			{
				if(SM.GetHealth() < 100 && SM.GetNumberofVisibleMedkits() > 0)
				{
					SM.GetNearestMedkit();
				}
				else if(SM.GetAmmo() < 3 && SM.GetNumberOfVisibleBazookas() > 0)
				{
					SM.GetNearestBazooka();
				}
				else
				{
					SM.MoveToRandomLocation();
				}
			}
			else
			{
				if(SM.GetHealth() < 40 && SM.GetNumberofVisibleMedkits() > 0)
				{
					SM.GetNearestMedkit();
				}
				else if(SM.GetAmmo() == 0)
				{
					SM.Stop();
					SM.ShootBullet(SM.GetEnemyPosition());
				}
				else
				{
					SM.Stop();
					SM.ShootRocket(SM.GetEnemyPosition());
				}
			}
		}
	}
}
