/*
 * Checks every frame whether this object's ConfigurableJoint is gone and reacts only the first
 * time it finds it missing.
 */
using UnityEngine;

public class LinkJoint : MonoBehaviour
{
    public GameObject breakParticle;
    bool linkConnected;

    void Start()
    {
        linkConnected = true;
    }

    void Update()
    {
        if (!GetComponent<ConfigurableJoint>() && linkConnected)
        {
            // Cleared first, so the effect and log fire only once.
            linkConnected = false;
            if (breakParticle)
            {
                breakParticle.SetActive(true);
            }
            print("joint breaked");
        }
    }
}
