// A stand-in for Unity's EventSystems, which the scripts only name in a using.
namespace UnityEngine.EventSystems { }
