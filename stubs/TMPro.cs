// A stand-in for TextMesh Pro: a text that keeps what is set on it, without rendering.
using UnityEngine;

namespace TMPro;

public class TextMeshProUGUI : MonoBehaviour
{
    public string text;

    public void SetText(string sourceText) => text = sourceText;
}
