using System;
using UnityEngine;
using Object = UnityEngine.Object;


[Serializable]
public class JoystickBGPosition : MonoBehaviour
{
    public GUITexture guiTex;
    public virtual void Start()
    {

    }

    public virtual void Update()
    {
        // Rect is a struct, so the inset is copied, shifted 25 px left and down from guiTex, then
        // reassigned.
        var t0 = guiTex.pixelInset.x - 25;
        var t1 = guiTexture.pixelInset;
        var t2 = t1;
        t2.x = t0;
        var t3 = t2;
        guiTexture.pixelInset = t3;
        var t4 = guiTex.pixelInset.y - 25;
        var t5 = guiTexture.pixelInset;
        var t6 = t5;
        t6.y = t4;
        var t7 = t6;
        guiTexture.pixelInset = t7;
    }

    public virtual void Main()
    {
    }
}
