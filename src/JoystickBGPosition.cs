/*
 * Each frame, sets this object's GUI texture inset to that of guiTex shifted 25 pixels lower on
 * both x and y.
 */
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
        // Rect is a struct, so the inset is copied, edited and assigned back, and its width and
        // height stay unchanged.
        var inset = guiTexture.pixelInset;
        inset.x = guiTex.pixelInset.x - 25;
        guiTexture.pixelInset = inset;
        inset = guiTexture.pixelInset;
        inset.y = guiTex.pixelInset.y - 25;
        guiTexture.pixelInset = inset;
    }
}
