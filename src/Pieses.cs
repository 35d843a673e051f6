/*
 * Advances a ten-step counter, shown by whichever of P0 to P9 is active, by one step each time
 * Nashel becomes active. On reaching the end, it hides LabelP and shows Safe and RunToSafe1
 * instead.
 */
using UnityEngine;

public partial class Pieses : MonoBehaviour {

    void Start()
    {

    }

    void Update()
    {
        // Nashel works as a one-shot signal, and each branch that uses it sets it back to false.
        if (Nashel.activeSelf)
        {
            // P9 is never deactivated here, so each later Nashel activation repeats this branch.
            if (P9.activeSelf)
            {
                LabelP.SetActive(false);
                Safe.SetActive(true);
                Nashel.SetActive(false);
                RunToSafe1.SetActive(true);
            }

            // The stages are checked from highest to lowest so that a stage switched on in this
            // frame is never checked again. If P0 were checked first, P0 would become P1, then P1
            // would become P2, and so on up to P9, all within a single frame.
            if (P8.activeSelf)
            {
                P8.SetActive(false);
                P9.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P7.activeSelf)
            {
                P7.SetActive(false);
                P8.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P6.activeSelf)
            {
                P6.SetActive(false);
                P7.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P5.activeSelf)
            {
                P5.SetActive(false);
                P6.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P4.activeSelf)
            {
                P4.SetActive(false);
                P5.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P3.activeSelf)
            {
                P3.SetActive(false);
                P4.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P2.activeSelf)
            {
                P2.SetActive(false);
                P3.SetActive(true);
                Nashel.SetActive(false);
            }

            if (P1.activeSelf)
            {
                P1.SetActive(false);
                P2.SetActive(true);
                Nashel.SetActive(false);
            }

            // If several stages are active at once, each of them advances in this frame, for
            // example P2 and P5 become P3 and P6.
            if (P0.activeSelf)
            {
                P0.SetActive(false);
                P1.SetActive(true);
                Nashel.SetActive(false);
            }
        }
    }
}
