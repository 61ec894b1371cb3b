/*
 * Works the same way as the exit holder, for colliders tagged "optionsButton". Update mirrors the
 * static canShowable flag onto this object's Image. Trigger enter and exit set the static isIn
 * flag. Start stores the Transform in a static field.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionsButtonHolder : MonoBehaviour
{
    Image myImage;


    /// <summary>
    /// Static fields hold one value for the whole class, so every instance reads and writes the
    /// same flags.
    /// </summary>
    public static bool canShowable;
    public static bool isIn;
    public static Transform optionsHolderTransfom;



    private void Awake()
    {
        myImage = GetComponent<Image>();
    }

    void Start()
    {
        optionsHolderTransfom = transform;
        // Start resets isIn to false, so a value left over from earlier play starts cleared.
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
        // Only this exact tag counts. Overlaps with any other collider leave isIn unchanged.
        if (col.tag == "optionsButton")
        {
            isIn = true;
        }
    }
    private void OnTriggerExit2D(Collider2D col)
    {
        if (col.tag == "optionsButton")
        {
            isIn = false;
        }
    }
}
