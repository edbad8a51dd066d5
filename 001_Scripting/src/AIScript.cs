namespace Scripting
{
    /// <summary>
    /// Chosen once per Think call by priority: health pickup, then rockets, then wandering out of
    /// sight; in sight, a medkit only below 40 health and only if one is visible.
    /// </summary>
    public class AIScript : ICommand
    {
			public void Think( ScriptMethods sm )
			{
				//if the enemy is not in sight
				if(!sm.GetEnemySighted())
				{
					//if the bot has less than max health and there are visible medkit
					if(sm.GetHealth() < 100 && sm.GetNumberofVisibleMedkits() > 0)
					{
						//go to the nearest medkit
						sm.GetNearestMedkit();
					}
					//if the bot has less than 3 rockets and there are visible bazookas
					else if(sm.GetAmmo() < 3 && sm.GetNumberOfVisibleBazookas() > 0)
					{
						//go to the nearest bazooka
						sm.GetNearestBazooka();
					}
					//otherwise
					else
					{
						//pick a random location
						sm.MoveToRandomLocation();
					}
				}
				//if th bot sees the player
				else
				{
					//if the bot has less than 40 points of health
					if(sm.GetHealth() < 40 && sm.GetNumberofVisibleMedkits() > 0)
					{
						//go to the nearest medkit
						sm.GetNearestMedkit();
					}
					//if it doesnt have any more rockets
					else if(sm.GetAmmo() == 0)
					{
						//use the machinegun
						sm.Stop();
						// Reached only when GetAmmo is zero, so rockets are spent before bullets.
						sm.ShootBullet(sm.GetEnemyPosition());
					}
					//use the bazooka
					else
					{
						// Both fire branches stop before aiming at the enemy's current position.
						sm.Stop();
						sm.ShootRocket(sm.GetEnemyPosition());
					}
				}
			}
    }
}
