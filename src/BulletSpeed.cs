/*
 * Moves the object along its local up axis each frame and, on trigger contact, changes the static
 * score in ScoreScript.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BulletSpeed : MonoBehaviour
{
    public float bulletSpeed;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime makes bulletSpeed a per-second rate, independent of frame rate.
        transform.Translate(Vector2.up * Time.deltaTime * bulletSpeed);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Player")
        {
            Destroy(gameObject);
            ScoreScript.scoreValue += 1;
        }
        
        // Resets the score before loading the game over scene.
        if (other.tag == "Finish")
        {
            Destroy(gameObject);
            ScoreScript.scoreValue = 0;
            SceneManager.LoadScene("Game Over");
        }
    }

}
