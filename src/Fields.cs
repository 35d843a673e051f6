// The other half of the scripts' partial classes: the fields that the scene's inspector sets.
using UnityEngine;

public partial class AnimAA : MonoBehaviour
{
    /// <summary>
    /// Private, so Host.Build leaves it unset; the Animator the tests read is the one Build adds to
    /// the owner GameObject.
    /// </summary>
    private Animator _animator;
}

public partial class AnimAA1 : MonoBehaviour
{
    private Animator _animator;
}

public partial class AnimAA2 : MonoBehaviour
{
    private Animator _animator;
}

public partial class AnimAA3 : MonoBehaviour
{
    private Animator _animator;
}

public partial class CRYachik : MonoBehaviour
{
    /// <summary>
    /// Host.Build gives IsAnima and Button fresh inactive objects. PromptOpensOnRequest looks both
    /// up by these exact names, so renaming either makes Host.Field return null and the test throw.
    /// </summary>
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DeleteKlet : MonoBehaviour
{
    public GameObject KletScrimer;
    public GameObject Ya;
}

public partial class DO1 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO2 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO3 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    /// <summary>
    /// DO3's extra object is expected to be destroyed on the first trigger entry, with later
    /// entries still showing Button.
    /// </summary>
    public GameObject YashikDS;
    private Animator _animator;
}

public partial class DO4 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO5 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO6 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO7 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO8 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class DO9 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class Door : MonoBehaviour
{
    private Animator _animator;
}

public partial class Door2 : MonoBehaviour
{
    private Animator _animator;
}

public partial class Door3 : MonoBehaviour
{
    private Animator _animator;
}

public partial class Door4 : MonoBehaviour
{
    private Animator _animator;
}

public partial class Door5 : MonoBehaviour
{
    private Animator _animator;
}

public partial class DoorCloseScrimer : MonoBehaviour
{
    private Animator _animator;
}

public partial class GAYashik : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class KeyD2 : MonoBehaviour
{
    /// <summary>
    /// Field names follow Text, Text1, m, Door and DoorO plus the door's digit.
    /// KeyDoorOpensOnlyWithTheKey builds names such as "Door" + "2", so each class must keep its
    /// digit in step with the others.
    /// </summary>
    public GameObject Text;
    public GameObject Text1;
    public GameObject m2;
    public GameObject Door2;
    public GameObject DoorO2;
}

public partial class KeyD3 : MonoBehaviour
{
    public GameObject Text;
    public GameObject Text1;
    public GameObject m3;
    public GameObject Door3;
    public GameObject DoorO3;
}

public partial class KeyD4 : MonoBehaviour
{
    public GameObject Text;
    public GameObject Text1;
    public GameObject m4;
    public GameObject Door4;
    public GameObject DoorO4;
}

public partial class KeyDoorControl : MonoBehaviour
{
    /// <summary>
    /// KeyDoorControl uses the digit 1 in its names, unlike its class name; the test passes "1" for
    /// it.
    /// </summary>
    public GameObject Text;
    public GameObject Text1;
    public GameObject m1;
    public GameObject Door1;
    public GameObject DoorO1;
}

public partial class Keysgfh : MonoBehaviour
{
    /// <summary>
    /// The only public field, so State reports just Button for this script.
    /// </summary>
    public GameObject Button;
}

public partial class KLYashik : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class MainMenu : MonoBehaviour
{
    /// <summary>
    /// A public int that the host's level=3 step fills by converting the parsed float to int.
    /// startGame is expected to load the scene with this number.
    /// </summary>
    public int level;
}

public partial class Melvidex : MonoBehaviour
{
    /// <summary>
    /// The test expects scene 6 to load once Aq is active during an Update.
    /// </summary>
    public GameObject Aq;
}

public partial class Pieses : MonoBehaviour
{
    /// <summary>
    /// The test activates Nashel once per find and expects it switched back off after each frame.
    /// </summary>
    public GameObject Nashel;
    /// <summary>
    /// P0 through P9 are the ten stages; the test expects exactly one of them active at a time.
    /// </summary>
    public GameObject P0;
    public GameObject P1;
    public GameObject P2;
    public GameObject P3;
    public GameObject P4;
    public GameObject P5;
    public GameObject P6;
    public GameObject P7;
    public GameObject P8;
    public GameObject P9;
    public GameObject LabelP;
    /// <summary>
    /// Expected on, together with RunToSafe1 and with LabelP off, only after a find made while P9
    /// is active.
    /// </summary>
    public GameObject Safe;
    public GameObject RunToSafe1;
}

public partial class Safe : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    /// <summary>
    /// While this stays inactive, entering the trigger is expected to leave Button off.
    /// </summary>
    public GameObject PiesesCompliete;
    private Animator _animator;
}

public partial class scr_camera : MonoBehaviour
{
    /// <summary>
    /// A float the host can set with rotate_amount=10; the camera test uses it as the amplitude of
    /// the yaw sway.
    /// </summary>
    public float rotate_amount;
}

public partial class ShcafScrimer : MonoBehaviour
{
    /// <summary>
    /// Once this comes on, the test expects ShcafUsual off and ShcafAnim on after ten seconds of
    /// frames, and this flag switched back off.
    /// </summary>
    public GameObject TimeShcafDrop1;
    public GameObject ShcafUsual;
    public GameObject ShcafAnim;
    /// <summary>
    /// Not a GameObject, so State leaves it out, and Host.Build leaves it at zero.
    /// </summary>
    public float TimeS;
}

public partial class Shkaf : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class ShkafSpider : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class SK : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class Spider : MonoBehaviour
{
    public GameObject ScrimerValue;
    /// <summary>
    /// A Transform field, so Build gives it a new object's transform, and a Stena=x,y,z step moves
    /// that object.
    /// </summary>
    public Transform Stena;
}

public partial class SS1 : MonoBehaviour
{
    /// <summary>
    /// SS1 has no Button, so it has its own test instead of PromptOpensOnRequest.
    /// </summary>
    public GameObject IsAnima;
    private Animator _animator;
}

public partial class ToporDown1 : MonoBehaviour
{
    /// <summary>
    /// The test expects this object turned on when the trigger is entered.
    /// </summary>
    public GameObject KlaetaDelete;
    private Animator _animator;
}

public partial class ToporStena : MonoBehaviour
{
    public GameObject ODelete;
    private Animator _animator;
}

public partial class yashikdrop : MonoBehaviour
{
    /// <summary>
    /// On entry the test expects Yashik1 on and Yashik off.
    /// </summary>
    public GameObject Yashik;
    public GameObject Yashik1;
}

public partial class YashikKY : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class YashikMR : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class YashikPri : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class YashikTV : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class YashikZal1 : MonoBehaviour
{
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}

public partial class YashikZal2 : MonoBehaviour
{
    /// <summary>
    /// Same IsAnima and Button pair as the other openables, looked up by name in
    /// PromptOpensOnRequest.
    /// </summary>
    public GameObject IsAnima;
    public GameObject Button;
    private Animator _animator;
}
