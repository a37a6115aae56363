using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class P1Death : MonoBehaviour

{

    //Resets game / restarts after a point is scored
    public Button reset1;

    //Victory achieved by either player 1 or player 2
    public Image player1loses;
    public Image player2Wins;

    // Start is called before the first frame update
    void Start()
    {
        // The listener is added once per scene load, because loading a scene rebuilds this object.
        reset1.onClick.AddListener(ResetClicked); //Resets game on click

        // diables Victory UI elements at start
        player1loses.gameObject.SetActive(false);
        player2Wins.gameObject.SetActive(false);
    }

    void ResetClicked()
    {
        // Loads build index 1, the same index StartOne loads.
        SceneManager.LoadScene(1);
    }

    void OnTriggerEnter(Collider other)
    {
        // This matches by name, not tag, so an object named "Ball(Clone)" does not count.
        if (other.gameObject.name == "Ball") //Checks if the ball hits the goalpost
        {
            reset1.gameObject.SetActive(true); //player 1 Loses
            player1loses.gameObject.SetActive(true);

            player2Wins.gameObject.SetActive(true); // player 2 Wins
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
