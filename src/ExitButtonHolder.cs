/*
 * Shows or hides this object's Image every frame from the static canShowable flag. It tracks in
 * the static isIn flag whether a 2D collider tagged "exitButton" overlaps it. It also publishes
 * its Transform statically in Start. All static fields are shared, so a second instance would
 * overwrite them.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExitButtonHolder : MonoBehaviour
{
    Image myImage;


    public static bool canShowable;
    public static bool isIn;

    public static Transform exitHolderTransfom;



    private void Awake()
    {
        // Cached once in Awake so that Update does not look up the Image every frame.
        myImage = GetComponent<Image>();
    }

    void Start()
    {
        exitHolderTransfom = transform;
        isIn = false;
    }


    void Update()
    {
        // Enabling the Image is re-applied every frame, so the flag can be changed at any time and
        // is picked up on the next Update.
        if (canShowable)
        {
            myImage.enabled = true;
        }
        else
        {
            myImage.enabled = false;

        }

    }


    private void OnTriggerEnter2D(Collider2D col)
    {
        // The tag must match exactly, including case.
        if (col.tag == "exitButton")
        {
            isIn = true;
        }
    }
    private void OnTriggerExit2D(Collider2D col)
    {
        if (col.tag == "exitButton")
        {
            isIn = false;
        }
    }
}
