// Does Unity's part: builds the scenes and runs a frame after each input line.
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

List<GameObject> objects = new();
Load(0);
while (Console.ReadLine() is string line)
{
    switch (line.Split(' '))
    {
        // A click acts only when an object with that name exists and is active; an unknown name
        // gives null and fails the pattern, so the line is ignored. The ?. skips objects without a
        // Button and buttons with no listeners.
        case ["click", var name] when Find(name) is { activeSelf: true } shown:
            shown.GetComponent<Button>()?.onClick.listeners?.Invoke();
            break;
        case ["slide", var name, var value]:
            // Unlike click, slide and touch have no guard: an unknown name makes Find return null
            // and the member access throws.
            Find(name).GetComponent<Slider>().value = float.Parse(value);
            break;
        case ["touch", var a, var b]:
            // The handler on a receives b's Collider, which is null when b has none.
            Find(a).SendMessage("OnTriggerEnter", Find(b).GetComponent<Collider>());
            break;
    }
    // A scene requested by a handler above is loaded before Update runs, so this frame already
    // prints the new scene.
    if (SceneManager.sceneToLoad is int scene)
    {
        Load(scene);
    }
    objects.ForEach(gameObject => gameObject.SendMessage("Update"));
    // Only active objects are printed, in creation order; an object with a Rigidbody also shows
    // its summed force, such as "Ball <0, 0> force <0, 200>".
    foreach (GameObject shown in objects.FindAll(gameObject => gameObject.activeSelf))
    {
        Rigidbody body = shown.GetComponent<Rigidbody>();
        Console.WriteLine(shown.name + " " + shown.transform.position + (body == null ? "" : " force " + body.totalForce));
    }
    // The empty line ends the frame; the tests split the output on it.
    Console.WriteLine();
}

void Load(int scene)
{
    // Cleared before Start runs, so a scene requested from a Start below stays pending until the
    // next frame.
    SceneManager.sceneToLoad = null;
    objects.Clear();
    if (scene == 0)
    {
        Add<StartOne>("StartScreen").btn1 = Add<Button>("Start");
    }
    else
    {
        HitBall ball = Add<HitBall>("Ball");
        ball.playerrigidbody = ball.gameObject.AddComponent<Rigidbody>();
        Movement movement = Add<Movement>("Table");
        movement.player1 = Add<Collider>("Player1", "Racket").gameObject;
        movement.player2 = Add<Collider>("Player2", "Racket2").gameObject;
        movement.slider1 = Add<Slider>("Slider1");
        movement.slider2 = Add<Slider>("Slider2");
        P1Death goal1 = Add<P1Death>("Goal1");
        goal1.reset1 = Add<Button>("Reset1");
        goal1.player1loses = Add<Image>("Player1Loses");
        goal1.player2Wins = Add<Image>("Player2Wins");
        P2Death goal2 = Add<P2Death>("Goal2");
        goal2.reset2 = Add<Button>("Reset2");
        goal2.player2loses = Add<Image>("Player2Loses");
        goal2.player1Wins = Add<Image>("Player1Wins");
        // The ball and both goals get a Collider so that "touch" can pass them as the second name.
        foreach (Component trigger in new Component[] { ball, goal1, goal2 })
        {
            trigger.gameObject.AddComponent<Collider>();
        }
        // Reset buttons start hidden, so "click Reset1" is ignored until something activates them.
        goal1.reset1.gameObject.SetActive(false);
        goal2.reset2.gameObject.SetActive(false);
    }
    objects.ForEach(gameObject => gameObject.SendMessage("Start"));
}

// Makes a GameObject with this name and optional tag, adds it to the scene, and returns its new T
// so callers can wire fields in one expression.
T Add<T>(string name, string tag = null) where T : Component, new()
{
    objects.Add(new() { name = name, tag = tag });
    return objects[^1].AddComponent<T>();
}

GameObject Find(string name) => objects.Find(gameObject => gameObject.name == name);
