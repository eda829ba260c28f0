using UnityEngine;

public class PlayerController : MonoBehaviour
{
    [SerializeField] private Rigidbody2D FontTire;
    [SerializeField] private Rigidbody2D BackTire;
    [SerializeField] private float speed;

    private float Movement = 0;
   




    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Applies the gas or brake state to the effector once per frame.
        GameManager.instance.CarSpeed();
    }
    private void FixedUpdate()
    {
        //Tire work
        BackTire.AddTorque(-Movement * speed * Time.fixedDeltaTime);
        // Torque is negated, so the right button (+1) gives clockwise torque.
        FontTire.AddTorque(-Movement * speed * Time.fixedDeltaTime);
    }
    public void OnLeftButtonDown()
    {
        
        Movement = -1f;
    }
    public void OnRightButtonDown()
    {
       
        Movement = 1f;
    }
    public void OnButtonUp()
    {
        Movement = 0f;
    }
   
}
