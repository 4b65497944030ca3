using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class restart : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Any left click reloads the game scene; the score was already zeroed before this
            // screen loaded.
            SceneManager.LoadScene("SampleScene");
        }
    }
    
    
}
