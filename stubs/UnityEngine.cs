// A plain stand-in for Unity: only what the scripts and the example use; no drawing, no physics.
global using Vector2 = System.Numerics.Vector2;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class GameObject
    {
        public string name, tag;
        public bool activeSelf = true;
        public Transform transform = new();
        readonly List<Component> components = new();

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new() { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        // Calls that method, private ones too, on each component
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
            {
                // A method that no component declares is silently skipped in this stub, whereas
                // Unity's SendMessage logs an error by default.
                var method = component.GetType().GetMethod(methodName, Instance | Public | NonPublic);
                method?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }

    public class Component { public GameObject gameObject; public Transform transform => gameObject.transform; }

    /// <summary>
    /// Here up is fixed at UnitY, while Unity's follows the object's rotation.
    /// </summary>
    public class Transform { public Vector2 position; public Vector2 up => Vector2.UnitY; }

    public class MonoBehaviour : Component { public static void print(object message) => Console.WriteLine(message); }

    public class Rigidbody : Component { public Vector2 totalForce; public void AddForce(Vector2 force) => totalForce += force; }

    public class Collider : Component { }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent { public Action listeners; public void AddListener(Action call) => listeners += call; }
    }

    public class Slider : Component { public float value; }

    public class Image : Component { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int? sceneToLoad;
        public static void LoadScene(int sceneBuildIndex) => sceneToLoad = sceneBuildIndex;
    }
}
