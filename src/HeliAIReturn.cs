using System;

[System.Serializable]
public class HeliAIReturn : UnityEngine.MonoBehaviour
{
    public float verticalDistance;
    public float maxMovementSpeed;
    [System.NonSerialized]
    public static bool heliDepart;
    public UnityEngine.Transform target;
    public UnityEngine.GameObject heliChild;
    public virtual void  Start()
    {
        HeliAIReturn.heliDepart = false;
    }
    public virtual void  Update()
    {
        UnityEngine.Vector3 distanceBetweenObjects = target.position - transform.position;
        // Aims at a point verticalDistance above the target, not at the target itself.
        distanceBetweenObjects.y = distanceBetweenObjects.y + verticalDistance;
        // ClampMagnitude caps the step's length and keeps its direction. For example, with offset
        // (10,0,0), speed 5 and a frame time of 0.1 s, the step (1,0,0) is cut to (0.5,0,0).
        transform.position = transform.position + UnityEngine.Vector3.ClampMagnitude(distanceBetweenObjects * UnityEngine.Time.deltaTime, maxMovementSpeed * UnityEngine.Time.deltaTime);
        HeliAI.heliEnemiesJumpOut=false;
        HeliScriptInvoke.shouldInstanteH_enemy=false;
    }
}
