/*
 * Handles shots that land on any of 33 numbered enemies, and provides a coroutine that shows the
 * handheld activity indicator. Each HitEnemyN method reads state held elsewhere in GameManager:
 * its own counter IN, the hit field whose point and collider describe what was struck, and the
 * prefebFireEffect prefab. The caller must fill hit before calling, because every method spawns
 * the effect at hit.point and acts on hit.collider without checking either. When the counter
 * equals 4, the method spawns a short-lived fire effect. Unless the struck object's death clip is
 * already running, it also adds 10 to score, calls PlayeHitSound, starts that clip on animation
 * layer 2 and schedules the object for destruction 2.5 seconds later.
 */
using UnityEngine;
using System.Collections;

public partial class GameManager : MonoBehaviour
{
	
    /// <summary>
    /// This is a coroutine, so it has to be started with StartCoroutine. Calling it directly only
    /// builds the iterator and runs none of its body.
    /// </summary>
    public IEnumerator Load()
    {
        // The style is set before StartActivityIndicator so that this showing of the indicator
        // uses the large style.
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        // Yielding hands control back to Unity so the frame can finish and the indicator can
        // appear. A zero-second wait still resumes no earlier than a later frame.
        yield return new WaitForSeconds(0);
    }
	/// <summary>
	/// Handles a hit on the first enemy. It is the only handler whose fire effect lives 0.2 seconds
	/// rather than 0.5 or 0.25.
	/// </summary>
	public void HitEnemy1()
	{
        // This is an exact match on 4. A counter of 3 or 5 skips the whole body, so not even the
        // fire effect appears.
        if (I1 == 4)
		{
            // The effect is placed at the impact point but takes this GameManager's rotation. The
            // clone is stored in the shared fireEffect field, so each call overwrites the
            // reference left by the previous hit.
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            // The delayed Destroy is tied to this clone, so it still goes away 0.2 seconds later
            // even if fireEffect already points at a newer effect.
            Destroy(fireEffect, 0.2f);

			// This keeps one enemy from being scored twice. While its death clip plays, further
			// hits still spawn an effect but change nothing else. The line assumes the struck
			// object has an Animation component with a clip named Daying_on_belt.
			if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				// Each enemy put down adds 10. For example, three enemies taken down from a score
				// of 0 leave score at 30.
				score += 10;
				print("enemy 1 down");
				PlayeHitSound();
				
				// In the legacy Animation system a higher layer takes priority over lower ones.
				// Putting the death clip on layer 2 lets it override base animations that are
				// still running.
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				// The object stays alive for 2.5 seconds so the death clip can be seen. If the
				// clip ends sooner, IsPlaying turns false and another hit with the counter at 4
				// would score again before the object is gone.
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
    /// <summary>
    /// Handles the second enemy with the same steps as HitEnemy1, gated by I2. The fire effect here
    /// is kept for 0.5 seconds.
    /// </summary>
    public void HitEnemy2()
	{
        // I2 is only read here, never changed. Whatever code updates it decides when this enemy
        // can be put down.
        if (I2 == 4)
		{
            // Nothing checks that hit.collider really belongs to enemy 2. Calling the matching
            // HitEnemyN for the object that was struck is left to the caller.
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            // The effect has already been spawned by the time this check runs. So a hit on an
            // object without the clip still leaves an effect in the scene, even though the check
            // then fails.
            if (!hit.collider.animation.IsPlaying("Daying_on_belt"))
            {
                score += 10;
                print("enemy 2 down");
                PlayeHitSound();
                hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
                hit.collider.gameObject.animation.Play("Daying_on_belt");
                Destroy(hit.collider.gameObject, 2.5f);
            }		
		}
	}
	
    /// <summary>
    /// Handles the third enemy with the same steps as HitEnemy2, gated by I3.
    /// </summary>
    public void HitEnemy3()
	{
        // When I3 is not 4 the method returns with no side effects. Score, the effect and the
        // object are all left as they were.
        if (I3 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 1 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
    /// <summary>
    /// Handles the fourth enemy, gated by I4, using the same 0.5-second effect lifetime.
    /// </summary>
    public void HitEnemy4()
	{
        if (I4 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            // The collider's GameObject is used both for this check and for the steps below, so
            // they all act on the same Animation component.
            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 1 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
    /// <summary>
    /// Handles the fifth enemy, gated by I5.
    /// </summary>
    public void HitEnemy5()
	{
        if (I5 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				// Score is changed in place on the shared field, so several enemies dying in the
				// same frame each add their 10.
				score += 10;
				print("enemy 5 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the sixth enemy, gated by I6.
    /// </summary>
    public void HitEnemy6()
	{
        if (I6 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 6 down");
				PlayeHitSound();
				
				// The layer is written on the clip's AnimationState each time the enemy dies.
				// Because the object is destroyed afterwards, the change only affects this one
				// death.
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the seventh enemy, gated by I7.
    /// </summary>
    public void HitEnemy7()
	{
        if (I7 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 7 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the eighth enemy, gated by I8.
    /// </summary>
    public void HitEnemy8()
	{
        if (I8 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 8 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the ninth enemy, gated by I9.
    /// </summary>
    public void HitEnemy9()
	{
        if (I9 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 9 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the tenth enemy, gated by I10.
    /// </summary>
    public void HitEnemy10()
	{
        if (I10 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 10 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				// The fire effect and the enemy are destroyed separately: the effect after 0.5
				// seconds, the enemy after 2.5.
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the eleventh enemy, gated by I11.
    /// </summary>
    public void HitEnemy11()
	{
        if (I11 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 11 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twelfth enemy, gated by I12.
    /// </summary>
    public void HitEnemy12()
	{
        if (I12 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 12 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the thirteenth enemy, gated by I13.
    /// </summary>
    public void HitEnemy13()
	{
        if (I13 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 13 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the fourteenth enemy, gated by I14.
    /// </summary>
    public void HitEnemy14()
	{
        if (I14 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 14 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the fifteenth enemy, gated by I15.
    /// </summary>
    public void HitEnemy15()
	{
        if (I15 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 15 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the sixteenth enemy, gated by I16.
    /// </summary>
    public void HitEnemy16()
	{
        if (I16 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 16 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the seventeenth enemy, gated by I17.
    /// </summary>
    public void HitEnemy17()
	{
        if (I17 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the eighteenth enemy, gated by I18.
    /// </summary>
    public void HitEnemy18()
	{
        if (I18 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 18 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the nineteenth enemy, gated by I19.
    /// </summary>
    public void HitEnemy19()
	{
        if (I19 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 19 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twentieth enemy, gated by I20. It is the last handler whose fire effect lasts
    /// 0.5 seconds.
    /// </summary>
    public void HitEnemy20()
	{
        if (I20 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.5f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 20 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-first enemy, gated by I21. From here through HitEnemy33 the fire effect
    /// lasts 0.25 seconds instead of 0.5.
    /// </summary>
    public void HitEnemy21()
	{
        if (I21 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            // The effect disappears after 0.25 seconds. The enemy's own 2.5-second destruction
            // below is the same as for the earlier enemies.
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 21 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-second enemy, gated by I22.
    /// </summary>
    public void HitEnemy22()
	{
        if (I22 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-third enemy, gated by I23.
    /// </summary>
    public void HitEnemy23()
	{
        if (I23 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-fourth enemy, gated by I24.
    /// </summary>
    public void HitEnemy24()
	{
        if (I24 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-fifth enemy, gated by I25.
    /// </summary>
    public void HitEnemy25()
	{
        if (I25 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-sixth enemy, gated by I26.
    /// </summary>
    public void HitEnemy26()
	{
        if (I26 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 26 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-seventh enemy, gated by I27.
    /// </summary>
    public void HitEnemy27()
	{
        if (I27 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-eighth enemy, gated by I28.
    /// </summary>
    public void HitEnemy28()
	{
        if (I28 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the twenty-ninth enemy, gated by I29.
    /// </summary>
    public void HitEnemy29()
	{
        if (I29 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the thirtieth enemy, gated by I30.
    /// </summary>
    public void HitEnemy30()
	{
        if (I30 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the thirty-first enemy, gated by I31.
    /// </summary>
    public void HitEnemy31()
	{
        if (I31 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the thirty-second enemy, gated by I32.
    /// </summary>
    public void HitEnemy32()
	{
        if (I32 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
	
	
    /// <summary>
    /// Handles the last of the 33 enemies, gated by I33, with the same 0.25-second effect as
    /// HitEnemy21 onward.
    /// </summary>
    public void HitEnemy33()
	{
        if (I33 == 4)
		{
            fireEffect = (GameObject)Instantiate(prefebFireEffect, hit.point, transform.rotation);
            Destroy(fireEffect, 0.25f);

            if (!hit.collider.animation.IsPlaying("Daying_on_belt") )
			{
				// With 33 handlers each adding 10 at most once per object, one pass through every
				// enemy adds up to 330 to score.
				score += 10;
				print("enemy 17 down");
				PlayeHitSound();
				
				hit.collider.gameObject.animation["Daying_on_belt"].layer = 2;
				hit.collider.gameObject.animation.Play("Daying_on_belt");
				// Once this delayed Destroy runs, hit.collider in the shared hit field may refer
				// to a destroyed object. The caller has to refill hit before calling any of these
				// handlers again.
				Destroy(hit.collider.gameObject, 2.5f);
			}			
		}
	}
}
