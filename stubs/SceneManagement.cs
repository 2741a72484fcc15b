// A plain stand-in for Unity's SceneManager and TextMeshPro's TMP_Text.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { public static void LoadScene(int sceneBuildIndex) => Debug.Log("LoadScene " + sceneBuildIndex); }
}

namespace TMPro
{
    public class TMP_Text { public string text; }
}
