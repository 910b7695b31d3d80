/*
 * Trails the lookAt target from 3.5 units back along the camera's forward axis and 1.5 up, aiming
 * above it.
 */
using UnityEngine;

public class PlayerCamera : MonoBehaviour
{
    public Transform lookAt;
    private Vector3 desiredPosition;

    private float offset = 1.5f;
    private float distance = 3.5f;

    // Update is called once per frame
    void Update()
    {
        desiredPosition = lookAt.position - transform.forward * distance + transform.up * offset;

        // Each frame closes 5% of the remaining gap.
        transform.position = Vector3.Lerp(transform.position, desiredPosition, 0.05f);
        transform.LookAt(lookAt.position + Vector3.up * offset);
    }
}
