/*
 * Copies two static flags, PlayerShooter.isShot and PlayerHammerController.isBuilding, into the
 * Animator's bool parameters of the same names every frame.
 */
using UnityEngine;

public class PlayerAnimController : MonoBehaviour
{
    private Animator anim;

    private void Awake()
    {
        anim = GetComponent<Animator>();
    }

    void Update()
    {
        if (PlayerShooter.isShot)
        {
            // Logs "hit" on every frame while isShot stays true, not just once.
            print("hit");
            anim.SetBool("isShot", true);
        }
        else
        {
            anim.SetBool("isShot", false);

        }

        if (PlayerHammerController.isBuilding)
        {
            anim.SetBool("isBuilding", true);
        }
        else
        {
            anim.SetBool("isBuilding", false);

        }
    }
}
