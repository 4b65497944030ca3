using UnityEngine;

public class NewBehaviourScript : MonoBehaviour
{
    public float acceleration;
    public float speed = 600f;
    private float movement = 10f;
    public float maxspeed = 100f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Cap is checked before adding, so speed can overshoot maxspeed by one frame's step;
        // starting at 600 above 100 means it never accelerates.
        if (speed <= maxspeed){
            speed += acceleration * Time.deltaTime;
        }
    }

    void FixedUpdate()
    {
        transform.RotateAround(Vector3.zero, Vector3.forward, movement * Time.fixedDeltaTime * -speed);
    }
}
