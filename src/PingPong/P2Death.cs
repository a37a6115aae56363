using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class P2Death : MonoBehaviour
{
    //Resets game / restarts after a point is scored
    public Button reset2;

    //Victory achieved by either player 1 or player 2
    public Image player2loses;
    public Image player1Wins;

    // Start is called before the first frame update
    void Start()
    {
        // The listener is added once per scene load, because loading a scene rebuilds this object.
        reset2.onClick.AddListener(ResetScene); //Resets game on click

        // diables Victory UI elements at start
        player2loses.gameObject.SetActive(false);
        player1Wins.gameObject.SetActive(false);
    }

    void ResetScene()
    {
        // Loads build index 1, the same index StartOne and P1Death load.
        SceneManager.LoadScene(1);
    }

    void OnTriggerEnter(Collider other)
    {
        // This matches by name, not tag, so an object named "Ball(Clone)" does not count.
        if (other.gameObject.name == "Ball") //Checks if the ball hits the goalpost
        {
            reset2.gameObject.SetActive(true);
            player1Wins.gameObject.SetActive(true); // player 1 Wins
            player2loses.gameObject.SetActive(true); // player 2 Loses
            print("P2 Lose");
        }
    }

    void Update()
    {
        
    }
}
