/*
 * Enables the assigned PatrolBehavior component once at start; a missing patrolScript reference
 * throws when Start runs.
 */
using System;

[System.Serializable]
public class EnemyScriptActiveDeactive : UnityEngine.MonoBehaviour
{
    public PatrolBehavior patrolScript;
    public UnityEngine.Transform player;
    public UnityEngine.Transform enemy;
    public virtual void  Start()
    {
        patrolScript.enabled = true;
    }
    public virtual void  Update()
    {
    }
}
