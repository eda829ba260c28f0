using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    [SerializeField] private GameObject Car;
    // Update is called once per frame
    void Update()
    {
        // Stay 5 units ahead of the car on x and match its y. Keep the camera's own z so the scene
        // stays in view.
        transform.position = new Vector3(Car.transform.position.x + 5, Car.transform.position.y, transform.position.z);
    }
}
