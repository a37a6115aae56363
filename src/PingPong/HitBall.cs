using UnityEngine;

public class HitBall : MonoBehaviour

{

    public Rigidbody playerrigidbody;

  
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Runs once per entry into this trigger; either racket tag pushes playerrigidbody along this
    /// object's local up axis.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("Racket"))
        {
            playerrigidbody.AddForce(transform.up * 100f);
        }
        if (other.gameObject.CompareTag("Racket2"))
        {
            playerrigidbody.AddForce(transform.up * 100f);
        }
    }
        
    // Update is called once per frame
    void Update()
    {
        
    }
}
