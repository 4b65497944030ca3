/*
 * Spawns a bullet at the shooting point on a left click, with a cooldown between shots.
 */
using UnityEngine;

public class Shoot : MonoBehaviour
{
    public Transform ShootingPoint;
    public GameObject Bullet;

    private float timebtwshots;
    public float startbtwshots;


    // Update is called once per frame
    void Update()
    {
        // The cooldown counts down only while positive, so clicks during it are ignored.
        if (timebtwshots <= 0)
        {
            if (Input.GetMouseButtonDown(0))
            {
                Instantiate(Bullet, ShootingPoint.position, Quaternion.identity);
                timebtwshots = startbtwshots;
            }
        }
        else
        {
            timebtwshots -= Time.deltaTime;
        }
    }

}
