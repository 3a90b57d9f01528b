/*
 * Each frame, rotates the back fan about X by wingsSpeed degrees per second (default 1000), plus a
 * fixed 180 degrees about Y and Z.
 */
using System;

[System.Serializable]
public class HeliBackWingSpin : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject backFan;
    public float wingsSpeed;
    public HeliBackWingSpin()
    {
        wingsSpeed = 1000;
    }
    public virtual void  Update()
    {
        backFan.transform.Rotate(wingsSpeed * UnityEngine.Time.deltaTime, 180, 180);
    }
}
