// Stand-ins for the two image-effect assets and the two packages whose namespaces the scripts import but
// whose members they never use. None of this is the real asset: only what the scripts touch.
using UnityEngine;

/// <summary>Analog glitch image effect; only its enabled flag is used.</summary>
public class AnalogGlitch : MonoBehaviour { }

/// <summary>Digital glitch image effect; only its enabled flag is used.</summary>
public class DigitalGlitch : MonoBehaviour { }

namespace UnityEngine.Purchasing { }

namespace CnControls { }
