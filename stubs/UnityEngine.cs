// A stand-in for the Unity engine: only what the scripts and the start use.
using System.Reflection;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        public static List<GameObject> scene = new();
        public Transform transform = new();
        public string tag;
        public bool activeSelf = true;
        List<MonoBehaviour> scripts = new();

        public GameObject() => scene.Add(this);

        public bool CompareTag(string tag) => this.tag == tag;

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var script = new T { gameObject = this };
            scripts.Add(script);
            return script;
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in scripts)
            {
                var method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                method?.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Removes the object at once, while Unity destroys it only at the end of the current
        /// frame.
        /// </summary>
        public static void Destroy(GameObject obj) => GameObject.scene.Remove(obj);
    }

    public class Collider2D : Component
    {
    }

    public class Collision2D : Component
    {
    }

    public class Rigidbody2D
    {
        public float angularVelocity;

        /// <summary>
        /// Adds the torque straight to angular velocity, unlike Unity, which scales it by inertia
        /// and the time step.
        /// </summary>
        public void AddTorque(float torque) => angularVelocity += torque;
    }

    public class SurfaceEffector2D
    {
        public float speed;
    }

    public static class Time
    {
        public static float deltaTime = 0.02f, smoothDeltaTime = 0.02f, fixedDeltaTime = 0.02f;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new();

        public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);

        public static void SetInt(string key, int value) => values[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Image
    {
        float fill;

        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0, 1);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int sceneToLoad = -1;

        /// <summary>
        /// Only records the index; Unity starts loading the scene in the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) => sceneToLoad = sceneBuildIndex;
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text;
    }
}
