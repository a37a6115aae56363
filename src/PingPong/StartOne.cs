using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class StartOne : MonoBehaviour

{
    //Start scene
    public Button btn1;
    // Start is called before the first frame update
    void Start()
    {
        btn1.onClick.AddListener(StartGame); //Starts game on click
    }

    void StartGame()
    {
        // Build index 1 is also the scene that P1Death and P2Death load on reset.
        SceneManager.LoadScene(1);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
