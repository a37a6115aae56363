using UnityEngine;
using UnityEngine.UI;

public class Movement : MonoBehaviour

{

    //Movement Player 1
    public Slider slider1;
    public GameObject player1;
    //Movemet Player 2
    public Slider slider2;
    public GameObject player2;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //Player 1 movement
        float offsetx = slider1.value * 4.0f;
        // Slider value is scaled by 4 and offset by 2; for example, 0.5 gives x = 4. Height stays
        // fixed at 3.05.
        player1.transform.position = new Vector2(offsetx + 2.0f, 3.05f);

        //Player 2 Movement
        float offsetx2 = slider2.value * -4.0f;
        // Mirrored for player 2, so 0.5 gives x = -4.
        player2.transform.position = new Vector2(offsetx2 - 2.0f, 3.05f);
    }
}
