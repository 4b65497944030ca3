/*
 * Orbits the object around the world origin about the z axis; Update raises speed by acceleration
 * per second and FixedUpdate applies it.
 */
using UnityEngine;

public class Movementy : MonoBehaviour
{
    public float acceleration;
    public float speed = 10f;
    private float movement = 10f;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        speed += Time.deltaTime * acceleration;
    }

    void FixedUpdate()
    {
        transform.RotateAround(Vector3.zero, Vector3.forward, movement * Time.fixedDeltaTime * -speed);
    }
}
