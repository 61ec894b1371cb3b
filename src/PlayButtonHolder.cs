/*
 * Works like the other button holders, for colliders tagged "pLayButton". It mirrors the static
 * canShowable onto the Image each frame. It tracks the overlap in the static isIn flag and exposes
 * its Transform in a static field set in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayButtonHolder : MonoBehaviour
{
    Image myImage;


    public static bool canShowable;
    public static bool isIn;
    public static Transform playHolderTransfom;



    private void Awake()
    {
        myImage = GetComponent<Image>();
    }

    void Start()
    {
        // Hides the Image at Start. The first Update then shows it again if canShowable is already
        // true.
        myImage.enabled = false;
        playHolderTransfom = transform;
        isIn = false;
    }


    void Update()
    {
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
        // The tag is matched exactly as written here, with a capital L, so the collider's tag must
        // use the same casing.
        if (col.tag == "pLayButton")
        {
            isIn = true;
        }
    }
    private void OnTriggerExit2D(Collider2D col)
    {
        // Exiting any other collider does not clear isIn.
        if (col.tag == "pLayButton")
        {
            isIn = false;
        }
    }
}
