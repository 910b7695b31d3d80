using UnityEngine;

public class MenuPlayer : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Moves 3 units per second along world +Z, independent of frame rate.
        transform.position += Vector3.forward * 3 * Time.deltaTime;
    }
}
