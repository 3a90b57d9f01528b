/*
 * Spawns nineteen enemy prefabs in four timed waves and gives each a single delayed respawn check.
 * Start schedules each EnemyN_Start by name with Invoke: enemies 1 to 5 at 135 to 139 seconds, 8,
 * 11, 14, 15 and 19 at 184, 6, 7, 10, 13 and 17 at 225, and 9, 12, 16 and 18 at 270. The first
 * Update schedules the matching EnemyN_Update calls one to six seconds after each spawn, then
 * clears enemyInsFlag. Each spawn method clones its prefab at a named scene object's position and
 * stores the clone in enemyInsN, which the matching check reads.
 */
using System;

[System.Serializable]
public class ad : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Prefabs cloned by the spawn and respawn methods, one per enemy slot; each must be assigned,
    /// since Instantiate cannot clone a missing object and that enemy's spawn then fails.
    /// </summary>
    public UnityEngine.GameObject enemy1;
    public UnityEngine.GameObject enemy2;
    public UnityEngine.GameObject enemy3;
    public UnityEngine.GameObject enemy4;
    public UnityEngine.GameObject enemy5;
    public UnityEngine.GameObject enemy6;
    public UnityEngine.GameObject enemy7;
    public UnityEngine.GameObject enemy8;
    public UnityEngine.GameObject enemy9;
    public UnityEngine.GameObject enemy10;
    public UnityEngine.GameObject enemy11;
    public UnityEngine.GameObject enemy12;
    public UnityEngine.GameObject enemy13;
    public UnityEngine.GameObject enemy14;
    public UnityEngine.GameObject enemy15;
    public UnityEngine.GameObject enemy16;
    public UnityEngine.GameObject enemy17;
    public UnityEngine.GameObject enemy18;
    public UnityEngine.GameObject enemy19;
    /// <summary>
    /// Each holds the clone last made for its slot. Unity's overloaded equality makes a destroyed
    /// clone compare equal to null, which lets the EnemyN_Update checks detect a killed enemy.
    /// </summary>
    private UnityEngine.GameObject enemyIns1;
    private UnityEngine.GameObject enemyIns2;
    private UnityEngine.GameObject enemyIns3;
    private UnityEngine.GameObject enemyIns4;
    private UnityEngine.GameObject enemyIns5;
    private UnityEngine.GameObject enemyIns6;
    private UnityEngine.GameObject enemyIns7;
    private UnityEngine.GameObject enemyIns8;
    private UnityEngine.GameObject enemyIns9;
    private UnityEngine.GameObject enemyIns10;
    private UnityEngine.GameObject enemyIns11;
    private UnityEngine.GameObject enemyIns12;
    private UnityEngine.GameObject enemyIns13;
    private UnityEngine.GameObject enemyIns14;
    private UnityEngine.GameObject enemyIns15;
    private UnityEngine.GameObject enemyIns16;
    private UnityEngine.GameObject enemyIns17;
    private UnityEngine.GameObject enemyIns18;
    private UnityEngine.GameObject enemyIns19;
    /// <summary>
    /// True until the first Update has scheduled the respawn checks; without clearing it, every
    /// frame would queue another full set of nineteen delayed calls.
    /// </summary>
    private bool enemyInsFlag;
    /// <summary>
    /// Sets the flag before Unity calls Start or Update, so the first Update always schedules the
    /// checks.
    /// </summary>
    public ad()
    {
        this.enemyInsFlag = true;
    }
    /// <summary>
    /// Queues every first spawn; nothing is created before 135 seconds.
    /// </summary>
    public virtual void  Start()
    {
        // Invoke finds methods by their string name, so renaming any EnemyN_Start or EnemyN_Update
        // breaks its schedule without a compile error. Delays count seconds from the moment Start
        // runs.
        Invoke("Enemy1_Start", 135);
        Invoke("Enemy2_Start", 136);
        Invoke("Enemy3_Start", 137);
        Invoke("Enemy4_Start", 138);
        Invoke("Enemy5_Start", 139);
        // Second wave: five enemies share one 184-second delay and so spawn together.
        Invoke("Enemy8_Start", 184);
        Invoke("Enemy15_Start", 184);
        Invoke("Enemy11_Start", 184);
        Invoke("Enemy19_Start", 184);
        Invoke("Enemy14_Start", 184);
        Invoke("Enemy13_Start", 225);
        Invoke("Enemy7_Start", 225);
        Invoke("Enemy17_Start", 225);
        Invoke("Enemy10_Start", 225);
        Invoke("Enemy6_Start", 225);
        // Enemy numbers are not scheduled in numeric order; the wave each belongs to is set only
        // by its delay in these calls.
        Invoke("Enemy18_Start", 270);
        Invoke("Enemy9_Start", 270);
        Invoke("Enemy12_Start", 270);
        Invoke("Enemy16_Start", 270);
    }
    /// <summary>
    /// Runs every frame but does work only once: on the first frame it queues one check per enemy,
    /// timed shortly after that enemy's spawn.
    /// </summary>
    public virtual void  Update()
    {
        if (this.enemyInsFlag)
        {
            // Delays here are measured from the first frame, which follows Start closely, so the
            // gaps come out as planned: enemy 1 spawns at 135 s and is checked at 141 s, a
            // six-second window; enemy 13 spawns at 225 s and is checked at 226 s.
            Invoke("Enemy1_Update", 141);
            Invoke("Enemy2_Update", 142);
            Invoke("Enemy3_Update", 143);
            Invoke("Enemy4_Update", 144);
            Invoke("Enemy5_Update", 145);
            Invoke("Enemy8_Update", 186);
            Invoke("Enemy15_Update", 187);
            Invoke("Enemy11_Update", 188);
            Invoke("Enemy19_Update", 189);
            Invoke("Enemy14_Update", 190);
            Invoke("Enemy13_Update", 226);
            Invoke("Enemy7_Update", 226);
            Invoke("Enemy17_Update", 227);
            Invoke("Enemy10_Update", 227);
            Invoke("Enemy6_Update", 228);
            Invoke("Enemy18_Update", 271);
            Invoke("Enemy9_Update", 271);
            Invoke("Enemy12_Update", 272);
            Invoke("Enemy16_Update", 272);
            // Clearing the flag after queueing keeps this block from running again, so each check
            // fires once.
            this.enemyInsFlag = false;
        }
    }
    /// <summary>
    /// Creates the first copy of enemy 1. GameObject.Find looks the spawn point up by name when the
    /// call fires, so it must exist and be active then; if Find returns null, reading its transform
    /// throws and no enemy is created.
    /// </summary>
    public virtual void  Enemy1_Start()
    {
        // The clone takes the spawn point's position but not its rotation, since
        // Quaternion.identity is passed.
        enemyIns1 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy1, UnityEngine.GameObject.Find("ins_point_14").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy2_Start()
    {
        enemyIns2 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy2, UnityEngine.GameObject.Find("inst_A").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy3_Start()
    {
        enemyIns3 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy3, UnityEngine.GameObject.Find("Inst_3").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy4_Start()
    {
        enemyIns4 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy4, UnityEngine.GameObject.Find("Inst_B").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy5_Start()
    {
        enemyIns5 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy5, UnityEngine.GameObject.Find("ins_5").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy6_Start()
    {
        enemyIns6 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy6, UnityEngine.GameObject.Find("Inst_7").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy7_Start()
    {
        enemyIns7 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy7, UnityEngine.GameObject.Find("Inst_D").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy8_Start()
    {
        enemyIns8 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy8, UnityEngine.GameObject.Find("Inst_9").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy9_Start()
    {
        enemyIns9 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy9, UnityEngine.GameObject.Find("Inst_F").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy10_Start()
    {
        // This spawn point name contains two spaces and must match the scene object's name exactly
        // as written, or Find returns null.
        enemyIns10 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy10, UnityEngine.GameObject.Find("Inst  E").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy11_Start()
    {
        enemyIns11 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy11, UnityEngine.GameObject.Find("Inst_10").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy12_Start()
    {
        enemyIns12 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy12, UnityEngine.GameObject.Find("Inst_1").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy13_Start()
    {
        enemyIns13 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy13, UnityEngine.GameObject.Find("Inst_4").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy14_Start()
    {
        enemyIns14 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy14, UnityEngine.GameObject.Find("Inst_6").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy15_Start()
    {
        enemyIns15 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy15, UnityEngine.GameObject.Find("Inst_C").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy16_Start()
    {
        enemyIns16 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy16, UnityEngine.GameObject.Find("Inst_15").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy17_Start()
    {
        enemyIns17 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy17, UnityEngine.GameObject.Find("Inst_h").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy18_Start()
    {
        enemyIns18 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy18, UnityEngine.GameObject.Find("Inst_8").transform.position, UnityEngine.Quaternion.identity);
    }
    public virtual void  Enemy19_Start()
    {
        enemyIns19 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy19, UnityEngine.GameObject.Find("Inst_g").transform.position, UnityEngine.Quaternion.identity);
    }
    /// <summary>
    /// Respawn check for enemy 1: if its clone is gone by the time this fires, a fresh one is
    /// created at the same spawn point. Because it runs once, an enemy destroyed after 141 s is not
    /// replaced.
    /// </summary>
    public virtual void  Enemy1_Update()
    {
        // Also true if the clone was never made, for example when Enemy1_Start failed on a missing
        // spawn point; this call then retries the spawn.
        if (this.enemyIns1 == null)
        {
            enemyIns1 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy1, UnityEngine.GameObject.Find("ins_point_14").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy2_Update()
    {
        if (this.enemyIns2 == null)
        {
            enemyIns2 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy2, UnityEngine.GameObject.Find("inst_A").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy3_Update()
    {
        if (this.enemyIns3 == null)
        {
            enemyIns3 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy3, UnityEngine.GameObject.Find("Inst_3").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy4_Update()
    {
        if (this.enemyIns4 == null)
        {
            enemyIns4 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy4, UnityEngine.GameObject.Find("Inst_B").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy5_Update()
    {
        if (this.enemyIns5 == null)
        {
            enemyIns5 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy5, UnityEngine.GameObject.Find("ins_5").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy6_Update()
    {
        if (this.enemyIns6 == null)
        {
            enemyIns6 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy6, UnityEngine.GameObject.Find("Inst_7").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy7_Update()
    {
        if (this.enemyIns7 == null)
        {
            enemyIns7 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy7, UnityEngine.GameObject.Find("Inst_D").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    /// <summary>
    /// Checks enemy 8 two seconds after its 184-second spawn; the other second-wave checks follow
    /// at one-second steps up to enemy 14 at 190 s.
    /// </summary>
    public virtual void  Enemy8_Update()
    {
        if (this.enemyIns8 == null)
        {
            enemyIns8 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy8, UnityEngine.GameObject.Find("Inst_9").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy9_Update()
    {
        if (this.enemyIns9 == null)
        {
            enemyIns9 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy9, UnityEngine.GameObject.Find("Inst_F").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy10_Update()
    {
        if (this.enemyIns10 == null)
        {
            // Same exact-name rule as Enemy10_Start: the two spaces in this name are required.
            enemyIns10 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy10, UnityEngine.GameObject.Find("Inst  E").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy11_Update()
    {
        if (this.enemyIns11 == null)
        {
            enemyIns11 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy11, UnityEngine.GameObject.Find("Inst_10").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy12_Update()
    {
        if (this.enemyIns12 == null)
        {
            enemyIns12 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy12, UnityEngine.GameObject.Find("Inst_1").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    /// <summary>
    /// Third-wave checks come one to three seconds after the 225-second spawn, so a kill must
    /// happen within that window to trigger a replacement.
    /// </summary>
    public virtual void  Enemy13_Update()
    {
        if (this.enemyIns13 == null)
        {
            enemyIns13 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy13, UnityEngine.GameObject.Find("Inst_4").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy14_Update()
    {
        if (this.enemyIns14 == null)
        {
            enemyIns14 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy14, UnityEngine.GameObject.Find("Inst_6").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy15_Update()
    {
        if (this.enemyIns15 == null)
        {
            enemyIns15 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy15, UnityEngine.GameObject.Find("Inst_C").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy16_Update()
    {
        if (this.enemyIns16 == null)
        {
            enemyIns16 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy16, UnityEngine.GameObject.Find("Inst_15").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    public virtual void  Enemy17_Update()
    {
        if (this.enemyIns17 == null)
        {
            enemyIns17 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy17, UnityEngine.GameObject.Find("Inst_h").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    /// <summary>
    /// Final-wave checks come one or two seconds after the 270-second spawn: enemies 18 and 9 at
    /// 271 s, 12 and 16 at 272 s.
    /// </summary>
    public virtual void  Enemy18_Update()
    {
        if (this.enemyIns18 == null)
        {
            enemyIns18 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy18, UnityEngine.GameObject.Find("Inst_8").transform.position, UnityEngine.Quaternion.identity);
        }
    }
    /// <summary>
    /// Checked at 189 s, five seconds after its spawn; like every check here, it replaces the enemy
    /// at most once.
    /// </summary>
    public virtual void  Enemy19_Update()
    {
        if (this.enemyIns19 == null)
        {
            enemyIns19 = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(this.enemy19, UnityEngine.GameObject.Find("Inst_g").transform.position, UnityEngine.Quaternion.identity);
        }
    }
}
