/*
 * Shows a static score, changed by other scripts, in this object's Text every frame.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ScoreScript : MonoBehaviour
{
    public static int scoreValue = 0;
    Text score;
    void Start()
    {
        score = GetComponent<Text>();
    }

    void Update()
    {
        score.text = "" + scoreValue;
    }
    
 
}
