/*
 * Runs the options screen, where the player changes the BGM and SE volumes, four joystick button
 * bindings and the joystick sensitivity, then saves them to Config.txt in the working directory
 * and to static fields on TitleCS before loading the Title scene. Start makes sure the file
 * exists, writing defaults if it is absent. It then reads the file, parses and clamps the three
 * numeric settings and writes every value into the labels under the canvas. Each frame, Update
 * reads the vertical axis, advances a shared frame counter and calls the top-menu handler and then
 * the four editor handlers, in that fixed order. ConfigAll_Select passes input between the top
 * menu and whichever editor flag is raised. The counter must reach 25 frames before most moves and
 * confirmations register, and that wait is what keeps a single press from acting in two handlers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose Start and Update are called by Unity. All editing state lives in fields,
/// because the top menu opens an editor on one frame and that editor reads what was set up on that
/// frame and on later ones.
/// </summary>
public class OptionCanvasCS : MonoBehaviour {

    bool Sound_ConfigSEFlag;

    /// <summary>
    /// Parent whose direct children are searched by name (ShotSeltxt, BgmSeltxt and so on) each
    /// time a label must change. A child whose name matches no case is simply passed over, since
    /// every loop acts only on a name match.
    /// </summary>
    public Canvas canvas;
    /// <summary>
    /// Prefab instantiated once in Start at the world origin; the returned instance is not kept in
    /// any field.
    /// </summary>
    public GameObject Option_black;

    GameObject SoundTitle;
    /// <summary>
    /// Scratch reference to whichever label is being written. Every write fetches it again just
    /// before use, so its value between writes carries no meaning.
    /// </summary>
    Text target;

    /// <summary>
    /// Frame counter shared by every handler: Update adds one each frame, each accepted move or
    /// mode change sets it back to 0, and most inputs are ignored until it reaches
    /// CnfSel_Timer_Boundary. Because it is static, other classes can read it and it outlives a
    /// scene change, but Start sets it to 0 each time this screen opens.
    /// </summary>
    public static float CnfSel_Timer;
    /// <summary>
    /// Set to 25 in Start. After any reset, 25 frames must pass before the next gated input counts,
    /// so holding the stick steps once every 25 frames rather than once per frame.
    /// </summary>
    float CnfSel_Timer_Boundary;

    //項目選択用
    public static bool ConfigAll_Select;
    /// <summary>
    /// Top-menu row: 0 BGM volume, 1 SE volume, 2 key bindings, 3 sensitivity, 4 save and leave. It
    /// is read only while ConfigAll_Select is true; each path that sets that flag false raises
    /// exactly one editor flag, and each path back lowers that flag again.
    /// </summary>
    public static float ConfigAll_Select_pos_y;

    //キーコンフィグ用
    public static bool KeyConfSelectFlag;
    /// <summary>
    /// Binding capture step, read together with KeyConfSelectFlag: -1 when nothing is being
    /// captured, then 0 to 3 for the ShotSeltxt, BombSeltxt, SlowSeltxt and PauseSeltxt rows in
    /// that order. Each captured button advances it by one, and the last capture returns it to -1.
    /// </summary>
    public static float KeyConfSelect_y;

    //BGM属性用
    public static bool BgmSelectFlag;
    /// <summary>
    /// BGM editor step from 0 to 10, each step one tenth of full volume. It is a float, so the
    /// division by 10 in BgmSelect gives a fraction rather than an integer quotient.
    /// </summary>
    float BgmConfSelect_y;

    /// <summary>
    /// BGM volume captured when the editor opens; cancel restores it.
    /// </summary>
    float firstBgmVol;
    /// <summary>
    /// BGM volume as a fraction from 0 to 1. The labels and Config.txt show it multiplied by 100,
    /// so 0.8 appears as 80.
    /// </summary>
    float VolumBGM;

    /// <summary>
    /// False from the moment the BGM editor opens until Z is released or ConfBTN1 is pressed. Until
    /// then BgmSelect ignores moves and confirmation, and only cancel works.
    /// </summary>
    bool Bgm_Conf_Flag;

    //SE属性用
    public static bool SeSelectFlag;
    /// <summary>
    /// SE editor step, 0 to 10, used the same way as BgmConfSelect_y.
    /// </summary>
    float SeConfSelect_y;

    /// <summary>
    /// SE volume captured when its editor opens, restored on cancel.
    /// </summary>
    float firstSeVol;
    /// <summary>
    /// SE volume as a fraction from 0 to 1, shown and saved multiplied by 100.
    /// </summary>
    float VolumSE;

    /// <summary>
    /// Plays for SeSelect the part Bgm_Conf_Flag plays for BgmSelect: it stays false until Z is
    /// released or ConfBTN1 is pressed.
    /// </summary>
    bool Se_Conf_Flag;

    //感度属性
    public static bool SensitivitySelectFlag;
    /// <summary>
    /// Sensitivity step from 1 to 9. There is no step 0 or 10, so the value it produces stays
    /// between 0.1 and 0.9.
    /// </summary>
    float SensitivitySelect_y;

    /// <summary>
    /// Sensitivity captured when its editor opens, restored on cancel.
    /// </summary>
    float firstSensitivityNum;
    /// <summary>
    /// Joystick sensitivity as a fraction, kept between 0.1 and 0.9 by both Start and
    /// SensitivitySelect.
    /// </summary>
    float SensitivityNum;

    /// <summary>
    /// Same role as Bgm_Conf_Flag, for SensitivitySelect.
    /// </summary>
    bool Sensitivity_Flag;

    /// <summary>
    /// Vertical axis value, read once per frame in Update and shared by all handlers.
    /// </summary>
    float joy_y;
    /// <summary>
    /// Threshold set to 0.1 in Start. The axis counts as up at 0.1 or more and as down at -0.1 or
    /// less, so small drift near the centre is ignored.
    /// </summary>
    float joy_Move;

    /// <summary>
    /// Holds each line as it is read. The read loop ends when it becomes null, so after Start it is
    /// always null.
    /// </summary>
    string line = string.Empty;
    /// <summary>
    /// Every line of Config.txt in file order, blank lines included. Start reads entries 5, 6 and
    /// 7: the three 'name = value' lines that follow the four bindings and the blank separator.
    /// </summary>
    List<string> configLines = new List<string>();

    /// <summary>
    /// Snapshot of the four bindings taken when capture begins, one per ConfBTN field. Pressing X
    /// during capture copies them back.
    /// </summary>
    string firstConf_01 = string.Empty;
    string firstConf_02 = string.Empty;
    string firstConf_03 = string.Empty;
    string firstConf_04 = string.Empty;

    /// <summary>
    /// Current bindings, stored as input-manager button names and passed to Input.GetButtonDown, so
    /// each must name a button defined in the project's input settings. ConfBTN1 also confirms in
    /// the menus, and ConfBTN2 cancels in the three value editors and also triggers save and leave
    /// on row 4.
    /// </summary>
    string ConfBTN1 = string.Empty;
    string ConfBTN2 = string.Empty;
    string ConfBTN3 = string.Empty;
    string ConfBTN4 = string.Empty;

    /// <summary>
    /// Result of splitting one config line at '='. It is reused for each of the three numeric
    /// lines.
    /// </summary>
    string[] tempVolume;

    /// <summary>
    /// Text after the first '=' of configLines entry 5, including its leading space, for example "
    /// 80".
    /// </summary>
    string BGM_str_Volume;
    /// <summary>
    /// Same, taken from configLines entry 6.
    /// </summary>
    string SE_str_Volume;

    /// <summary>
    /// Same, taken from configLines entry 7.
    /// </summary>
    string Sensitivity_str_Num;

    // Use this for initialization
    void Start () {
        // Spawns Option_black at the origin, using this object's rotation.
        Instantiate(Option_black, new Vector3(0, 0, 0), transform.rotation);

        // Clears the flag and the label reference before the file is read.
        Sound_ConfigSEFlag = false;
        target = null;

        //txtファイルの読み込み
        try
        {
            // The path is built from the process working directory rather than a fixed game
            // folder, so where Config.txt is read and written depends on the directory the game is
            // launched from.
            if (!System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt"))
            {
                // Creates the file with defaults, overwriting rather than appending. It writes
                // four binding names, a blank line, then BGM volume, SE volume and sensitivity as
                // percentages. That layout places the numeric lines at list indexes 5, 6 and 7,
                // which is where Start looks for them.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt", false))
                {
                    //ビューファイルへの書き込み
                    sw.WriteLine("joykey1");
                    sw.WriteLine("joykey7");
                    //追加しました
                    sw.WriteLine("joykey3");
                    sw.WriteLine("joykey9");
                    // The blank separator is what keeps the numeric settings at indexes 5 to 7;
                    // removing it would shift them up by one.
                    sw.WriteLine(string.Empty);

                    //音量設定するよ
                    sw.WriteLine("VolumBGM = 80");
                    // Percentages: 80 becomes 0.8 once it is parsed and divided by 100 below.
                    sw.WriteLine("VolumSE = 80");

                    // Default sensitivity 50, which becomes 0.5 after parsing, the middle of the
                    // 0.1 to 0.9 range.
                    sw.WriteLine("JoystickSensitivity = 50");
                }
            }
            // テキストファイル 読み込み
            using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt"))
            {
                // StreamReaderで１行ずつ読み込む
                while ((line = sr.ReadLine()) != null)
                {
                    // Lines are kept in file order, so each list index matches a position in the
                    // layout written above.
                    configLines.Add(line);
                }
            }
        }
        catch (System.IO.FileNotFoundException)
        {
            // Only FileNotFoundException is caught here, and any other I/O exception leaves Start.
            // When the file is absent at this point, the defaults are written and read exactly as
            // in the normal path; when it is present, nothing is added to configLines.
            if (!System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt"))
            {
                // Same default layout as the normal path, so the numeric lines again land at
                // indexes 5 to 7.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt", false))
                {
                    //ビューファイルへの書き込み
                    sw.WriteLine("joykey1");
                    sw.WriteLine("joykey7");
                    //追加しました
                    sw.WriteLine("joykey3");
                    sw.WriteLine("joykey9");
                    sw.WriteLine(string.Empty);

                    //音量設定するよ
                    sw.WriteLine("VolumBGM = 80");
                    sw.WriteLine("VolumSE = 80");

                    sw.WriteLine("JoystickSensitivity = 50");
                }

                // テキストファイル 読み込み
                using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt"))
                {
                    //// StreamReaderで１行ずつ読み込む
                    while ((line = sr.ReadLine()) != null)
                    {
                        configLines.Add(line);
                    }
                }
            }
        }
        // A null binding in TitleCS falls back to the same default that a new file receives;
        // otherwise the value carried over from TitleCS is used. Start does not read the bindings
        // from Config.txt; only the numeric lines are parsed.
        if (TitleCS.ConfBT_01 == null)
        {
            ConfBTN1 = "joykey1";
        }
        else
        {
            ConfBTN1 = TitleCS.ConfBT_01;
        }

        // The second binding falls back to joykey7.
        if (TitleCS.ConfBT_02 == null)
        {
            ConfBTN2 = "joykey7";
        }
        else
        {
            ConfBTN2 = TitleCS.ConfBT_02;
        }

        // The third binding falls back to joykey3.
        if (TitleCS.ConfBT_03 == null)
        {
            ConfBTN3 = "joykey3";
        }
        else
        {
            ConfBTN3 = TitleCS.ConfBT_03;
        }

        // The fourth binding falls back to joykey9.
        if (TitleCS.ConfBT_04 == null)
        {
            ConfBTN4 = "joykey9";
        }
        else
        {
            ConfBTN4 = TitleCS.ConfBT_04;
        }

        VolumSE = TitleCS.SE_Vol;
        VolumBGM = TitleCS.BGM_Vol;
        SensitivityNum = TitleCS.Sensitivity_Num;

        //読み込んだテキストファイル"Config.txt"を=で区切って配列とする
        tempVolume = configLines[5].Split('=');
        BGM_str_Volume = tempVolume[1];

        // Entry 6, for example 'VolumSE = 80', gives ' 80'.
        tempVolume = configLines[6].Split('=');
        SE_str_Volume = tempVolume[1];

        // Entry 7, for example 'JoystickSensitivity = 50', gives ' 50'.
        tempVolume = configLines[7].Split('=');
        Sensitivity_str_Num = tempVolume[1];

        //読み込んだ文字列(BGM)が数値かを判断し、数値の場合のみ有効にします
        bool isConvert = float.TryParse(BGM_str_Volume, out VolumBGM);

        //文字から数値に変換する処理
        if (isConvert)
        {
            //数値化できた場合の処理

            VolumBGM = float.Parse(BGM_str_Volume) / 100;

            // Clamps to the 0 to 1 range: a stored 150 becomes 1.5 and then 1, and a stored -20
            // becomes -0.2 and then 0.
            if (VolumBGM > 1)
            {
                VolumBGM = 1;
            }

            // Both checks run, but at most one of them can change the value. Text that does not
            // parse at all leaves the volume at 1.
            if (VolumBGM < 0)
            {
                VolumBGM = 0;
            }
        }
        else
        {
            //数値化できない場合のエラー処理

            VolumBGM = 1;
        }

        //読み込んだ文字列(SE)が数値かを判断し、数値の場合のみ有効にします
        isConvert = float.TryParse(SE_str_Volume, out VolumSE);

        //文字から数値に変換する処理
        if (isConvert)
        {
            //数値化できた場合の処理

            VolumSE = float.Parse(SE_str_Volume) / 100;

            // The same 0 to 1 clamp as the BGM volume, written as else-if because a value above 1
            // cannot also be below 0. Unparsable text gives 1 here as well.
            if (VolumSE > 1)
            {
                VolumSE = 1;
            } 
            else if (VolumSE < 0)
            {
                VolumSE = 0;
            }
        }
        else
        {
            //数値化できない場合のエラー処理

            VolumSE = 1;
        }

        //読み込んだ文字列(Sensitivity)が数値かを判断し、数値の場合のみ有効にします
        isConvert = float.TryParse(Sensitivity_str_Num, out SensitivityNum);

        //文字から数値に変換する処理
        if (isConvert)
        {
            //数値化できた場合の処理

            SensitivityNum = float.Parse(Sensitivity_str_Num) / 100;

            // Sensitivity is clamped to 0.1 to 0.9, so a stored 95 gives 0.9 and a stored 5 gives
            // 0.1, and text that does not parse gives 0.5. These bounds match steps 1 to 9 of
            // SensitivitySelect.
            if (SensitivityNum > 0.9f)
            {
                SensitivityNum = 0.9f;
            }
            else if (SensitivityNum < 0.1f)
            {
                SensitivityNum = 0.1f;
            }
        }
        else
        {
            //数値化できない場合のエラー処理

            SensitivityNum = 0.5f;
        }

        // Walks only the canvas's direct children and writes each matching label. Bindings show
        // their stored names, such as joykey1, while numbers show as percentages.
        foreach (Transform obj in canvas.transform)
        {
            if (obj.name == "ShotSeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                // ShotSeltxt shows ConfBTN1 as stored, for example joykey1, whereas a capture in
                // KeyConfig writes JoystickButton1 for the same button.
                target.text = ConfBTN1;
            }
            else if (obj.name == "BombSeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                target.text = ConfBTN2;
            }
            else if (obj.name == "SlowSeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                target.text = ConfBTN3;
            }
            else if (obj.name == "PauseSeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                target.text = ConfBTN4;
            }
            else if (obj.name == "BgmSeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                // Turns the fraction back into a percentage for display: 0.8 * 100 shows as 80.
                target.text = (VolumBGM * 100).ToString();
            }
            else if (obj.name == "SESeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                target.text = (VolumSE * 100).ToString();
            }
            else if (obj.name == "SensitivitySeltxt")
            {
                target = obj.gameObject.GetComponent<Text>();
                // Sensitivity is shown the same way: 0.5 shows as 50.
                target.text = (SensitivityNum * 100).ToString();
            }
        }

        // Starting at 0 means the first stick or arrow move is accepted only once 25 frames have
        // passed.
        CnfSel_Timer = 0;
        CnfSel_Timer_Boundary = 25;

        // The top menu takes input first, with its cursor on the BGM row.
        ConfigAll_Select = true;
        ConfigAll_Select_pos_y = 0;

        KeyConfSelectFlag = false;
        // -1 means no binding is being captured.
        KeyConfSelect_y = -1;

        // The axis is treated as centred until the first Update reads it.
        joy_y = 0;
        joy_Move = 0.1f;
    }
	
	// Update is called once per frame
	void Update () {

        // Read once, so every handler called this frame sees the same axis value.
        joy_y = Input.GetAxis("Vertical");
        // Counted in frames, not seconds, so the 25-frame wait lasts longer in real time at a
        // lower frame rate.
        CnfSel_Timer++;

        // The top menu runs before the editors, so an editor it opens also runs later in the same
        // frame. The editor's own guards keep the opening press from acting inside it too: the
        // timer has just been reset to 0, and its flag is still down after a Z press.
        ConfSelect();

        // KeyConfig and the three value editors each act only when ConfigAll_Select is false and
        // their own flag is raised.
        KeyConfig();

        BgmSelect();
        SeSelect();

        SensitivitySelect();
    }

    /// <summary>
    /// Top menu. It moves the row cursor, opens the chosen editor, or saves and leaves on row 4.
    /// Moves need the timer to have reached the boundary, each accepted action resets it to 0, and
    /// each sets a TitleCS flag (TitleSE_Select_Flag or TitleSE_Decision_Flag) for code outside
    /// this class to act on.
    /// </summary>
    void ConfSelect()
    {
        // Skipped entirely while an editor owns input.
        if (ConfigAll_Select == true)
        {
            // Row 0 opens the BGM volume editor.
            if (ConfigAll_Select_pos_y == 0)
            {
                // Arrow keys count only on the frame they go down, while the stick counts on every
                // frame it is held past 0.1; the timer paces both.
                if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                {
                    // Without this gate a held stick would move the cursor one row on every frame.
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        // This file only ever sets the flag to true, never back to false.
                        TitleCS.TitleSE_Select_Flag = true;

                        // Up from the first row wraps to the last, row 4.
                        ConfigAll_Select_pos_y = 4;
                    }
                }
                // Down from row 0 goes to row 1.
                if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        // Row 0 to row 1.
                        ConfigAll_Select_pos_y++;
                    }
                }
                // Z opens the editor at once, while ConfBTN1 must also wait out the timer; both go
                // through the same setup.
                if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                {
                    TitleCS.TitleSE_Decision_Flag = true;

                    // Snapshot that BgmSelect restores if the edit is cancelled.
                    firstBgmVol = VolumBGM;

                    // Hands input to BgmSelect, which runs later in this same frame.
                    ConfigAll_Select = false;
                    // ConfBTN1 is still down this frame; with the timer at 0, BgmSelect cannot
                    // take that press as a confirmation until 25 frames have passed.
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                    BgmSelectFlag = true;
                    // Editing starts from the current volume in tenths, rounded to a whole step:
                    // 0.8 gives step 8. BgmSelect has rows for the whole steps 0 to 10.
                    BgmConfSelect_y = Mathf.Round(VolumBGM * 10);
                }
            }
            else if (ConfigAll_Select_pos_y == 1)
            {
                // Row 1 opens the SE volume editor; up goes to row 0 and down to row 2.
                if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                {
                    if(CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        // Row 1 back to row 0.
                        ConfigAll_Select_pos_y--;
                    }
                }
                if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        ConfigAll_Select_pos_y++;
                    }
                }
                // Opens the SE editor with the same entry rules as row 0.
                if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                {
                    TitleCS.TitleSE_Decision_Flag = true;

                    // Snapshot that SeSelect restores on cancel.
                    firstSeVol = VolumSE;

                    // From here SeSelect owns input. ConfSelect does nothing until that editor
                    // sets ConfigAll_Select back to true.
                    ConfigAll_Select = false;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                    SeSelectFlag = true;
                    // Effect volume in tenths, rounded to a whole step: 0.8 gives step 8.
                    SeConfSelect_y = Mathf.Round(VolumSE * 10);
                }
            }
            else if(ConfigAll_Select_pos_y == 2)
            {
                // Row 2 starts binding capture.
                if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        ConfigAll_Select_pos_y--;
                    }
                }
                // Row 2 down to row 3.
                if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        ConfigAll_Select_pos_y++;
                    }
                }
                // Only ConfBTN1 starts capture, with no timer gate and no Z key. The capture steps
                // themselves wait on the timer, which is reset below.
                if (Input.GetButtonDown(ConfBTN1))
                {
                    TitleCS.TitleSE_Decision_Flag = true;

                    // Copies the four bindings so that pressing X during capture can put them all
                    // back.
                    firstConf_01 = ConfBTN1;
                    firstConf_02 = ConfBTN2;
                    firstConf_03 = ConfBTN3;
                    firstConf_04 = ConfBTN4;

                    // Capture starts at the first binding, the ShotSeltxt row.
                    KeyConfSelect_y = 0;

                    ConfigAll_Select = false;
                    // KeyConfig runs after ConfSelect in Update, so capture is armed this same
                    // frame.
                    KeyConfSelectFlag = true;
                    // The ConfBTN1 press that started capture is a joystick button too. KeyConfig
                    // takes no button until the timer reaches 25, so that press cannot be recorded
                    // as the first binding.
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
            }
            else if (ConfigAll_Select_pos_y == 3)
            {
                // Row 3 opens the sensitivity editor.
                if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        ConfigAll_Select_pos_y--;
                    }
                }
                // Row 3 down to row 4.
                if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        ConfigAll_Select_pos_y++;
                    }
                }
                // Opens the sensitivity editor with the same entry rules as rows 0 and 1.
                if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                {
                    TitleCS.TitleSE_Decision_Flag = true;

                    // Snapshot that SensitivitySelect restores on cancel.
                    firstSensitivityNum = SensitivityNum;

                    ConfigAll_Select = false;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                    // SensitivitySelect runs later this frame; its Z-release flag and the timer
                    // reset stop this press from confirming there.
                    SensitivitySelectFlag = true;
                    // Sensitivity in tenths, rounded to a whole step: 0.5 gives step 5, inside the
                    // 1 to 9 range that SensitivitySelect handles.
                    SensitivitySelect_y = Mathf.Round(SensitivityNum * 10);
                }
            }
            else if(ConfigAll_Select_pos_y == 4)
            {
                // Row 4 saves and leaves; up goes to row 3.
                if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        ConfigAll_Select_pos_y--;
                    }
                }
                if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                {
                    if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                    {
                        CnfSel_Timer = 0;

                        TitleCS.TitleSE_Select_Flag = true;

                        // Down from the last row wraps to row 0.
                        ConfigAll_Select_pos_y = 0;
                    }
                }
                // Save and leave: Z, ConfBTN1 or ConfBTN2 all act at once, with no timer gate.
                if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) || Input.GetButtonDown(ConfBTN2)))
                {
                    TitleCS.TitleSE_Decision_Flag = true;

                    // Rewrites Config.txt whole, because append is false, in the same layout Start
                    // creates: four bindings, a blank line, then three 'name = value' lines
                    // holding percentages. The next Start then finds the numbers at indexes 5 to
                    // 7. Example: a VolumBGM of 0.5 is written as 'VolumBGM = 50'.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(System.IO.Directory.GetCurrentDirectory() + "\\Config.txt", false))
                    {
                        sw.WriteLine(ConfBTN1);
                        sw.WriteLine(ConfBTN2);
                        //追加しました
                        sw.WriteLine(ConfBTN3);
                        sw.WriteLine(ConfBTN4);
                        // The blank separator keeps the numeric entries at indexes 5 to 7 when
                        // Start reads the file back.
                        sw.WriteLine(string.Empty);

                        //音量書き込み
                        sw.WriteLine("VolumBGM = " + (VolumBGM * 100).ToString());
                        // VolumSE is written the same way, so 0.5 becomes 50.
                        sw.WriteLine("VolumSE = " + (VolumSE * 100).ToString());

                        // Sensitivity as a percentage, 0.5 as 50. The next Start divides it by 100
                        // and clamps it to 0.1 to 0.9.
                        sw.WriteLine("JoystickSensitivity = " + (SensitivityNum * 100).ToString());
                    }

                    // Hands the bindings to TitleCS. The next Start of this screen takes them from
                    // there instead of falling back to the defaults.
                    TitleCS.ConfBT_01 = ConfBTN1;
                    TitleCS.ConfBT_02 = ConfBTN2;
                    //追加しました
                    TitleCS.ConfBT_03 = ConfBTN3;
                    TitleCS.ConfBT_04 = ConfBTN4;

                    //音量
                    TitleCS.BGM_Vol = VolumBGM;
                    TitleCS.SE_Vol = VolumSE;

                    // TitleCS keeps the fraction, between 0.1 and 0.9, while the file holds the
                    // percentage.
                    TitleCS.Sensitivity_Num = SensitivityNum;

                    // The using block has already closed the writer, so the file is complete
                    // before the scene changes.
                    UnityEngine.SceneManagement.SceneManager.LoadScene("Title");
                }
            }
            else
            {
                // Any row outside 0 to 4 is sent back to row 0.
                ConfigAll_Select_pos_y = 0;
            }
        }
    }

    /// <summary>
    /// Captures joystick buttons for the four bindings in order. Each step waits for the timer,
    /// takes the first of joystick 1's buttons 0 to 19 found down this frame, stores 'joykey' plus
    /// its number, shows 'JoystickButton' plus its number on that row's label and moves to the next
    /// step. After the fourth binding, input returns to the top menu. Pressing X at any step puts
    /// all four bindings back as they were.
    /// </summary>
    void KeyConfig()
    {
        // Runs only after row 2 of the top menu has started capture.
        if(ConfigAll_Select == false && KeyConfSelectFlag == true)
        {
            // X cancels with no timer wait and is tested before any capture step. On a frame where
            // X and a joystick button are both down, only the cancel happens.
            if (Input.GetKeyDown(KeyCode.X))
            {
                // Set for code outside this class to act on.
                TitleCS.TitleSE_Cancel_Flag = true;

                // -1 leaves no capture step active, so none of the step branches below can run
                // until row 2 is chosen again.
                KeyConfSelect_y = -1;

                ConfigAll_Select = true;
                KeyConfSelectFlag = false;

                CnfSel_Timer = 0;
                Sound_ConfigSEFlag = true;

                // Restores all four bindings, including those already captured during this pass.
                ConfBTN1 = firstConf_01;
                ConfBTN2 = firstConf_02;
                ConfBTN3 = firstConf_03;
                ConfBTN4 = firstConf_04;

                // Rewrites the four labels from the restored stored names, for example joykey1,
                // rather than the JoystickButton form that capture shows.
                foreach (Transform obj in canvas.transform)
                {
                    switch (obj.name)
                    {
                        case "ShotSeltxt":
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = ConfBTN1;
                            break;

                        case "BombSeltxt":
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = ConfBTN2;
                            break;

                        case "SlowSeltxt":
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = ConfBTN3;
                            break;

                        case "PauseSeltxt":
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = ConfBTN4;
                            break;
                    }
                }
            }
            else if (KeyConfSelect_y == 0 && CnfSel_Timer >= CnfSel_Timer_Boundary)
            {
                // Step 0 sets ConfBTN1 and the ShotSeltxt label. Buttons are tested from 0 upward,
                // so if two go down on the same frame the lower number wins.
                if (Input.GetKeyDown(KeyCode.Joystick1Button0))
                {
                    // The stored name is 'joykey' plus the button number, which is what later
                    // GetButtonDown calls look up.
                    ConfBTN1 = "joykey0";
                    // Scans every direct child of the canvas, even though only one label changes.
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            // The label shows JoystickButton0 while ConfBTN1 holds joykey0. It
                            // keeps this form until Start or a cancel rewrites it from the stored
                            // name.
                            target.text = "JoystickButton0";
                        }
                    }
                    // The next step is the BombSeltxt binding.
                    KeyConfSelect_y = 1;
                    // Restarts the wait, so the next binding cannot come from the same press: at
                    // least 25 frames separate two captures.
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button1))
                {
                    // Button 1 stores joykey1, which is also the default Start gives ConfBTN1.
                    ConfBTN1 = "joykey1";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton1";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button2))
                {
                    ConfBTN1 = "joykey2";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton2";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button3))
                {
                    ConfBTN1 = "joykey3";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton3";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button4))
                {
                    ConfBTN1 = "joykey4";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton4";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button5))
                {
                    ConfBTN1 = "joykey5";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton5";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button6))
                {
                    ConfBTN1 = "joykey6";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton6";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button7))
                {
                    // The other bindings are not checked. Choosing a button already bound
                    // elsewhere, such as joykey7 while ConfBTN2 still holds it, leaves two
                    // bindings with the same name.
                    ConfBTN1 = "joykey7";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton7";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button8))
                {
                    ConfBTN1 = "joykey8";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton8";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button9))
                {
                    ConfBTN1 = "joykey9";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton9";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button10))
                {
                    // Two-digit buttons follow the same pattern: joykey10 is stored and
                    // JoystickButton10 is shown.
                    ConfBTN1 = "joykey10";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton10";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button11))
                {
                    ConfBTN1 = "joykey11";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton11";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button12))
                {
                    ConfBTN1 = "joykey12";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton12";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button13))
                {
                    ConfBTN1 = "joykey13";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton13";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button14))
                {
                    ConfBTN1 = "joykey14";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton14";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button15))
                {
                    ConfBTN1 = "joykey15";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton15";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button16))
                {
                    ConfBTN1 = "joykey16";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton16";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button17))
                {
                    ConfBTN1 = "joykey17";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton17";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button18))
                {
                    ConfBTN1 = "joykey18";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton18";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button19))
                {
                    // Button 19 is the highest one tested. A press of any higher-numbered button
                    // leaves this step waiting.
                    ConfBTN1 = "joykey19";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "ShotSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton19";
                        }
                    }
                    KeyConfSelect_y = 1;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
            }
            else if (KeyConfSelect_y == 1 && CnfSel_Timer >= CnfSel_Timer_Boundary)
            {
                // Step 1 sets ConfBTN2 and the BombSeltxt label, then moves to step 2. ConfBTN2 is
                // also the cancel button of the three value editors, so the button chosen here
                // changes how those editors are left.
                if (Input.GetKeyDown(KeyCode.Joystick1Button0))
                {
                    // Same mapping as step 0: button 0 gives joykey0 and the label
                    // JoystickButton0.
                    ConfBTN2 = "joykey0";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            // Only BombSeltxt changes; the other three rows keep their text.
                            target.text = "JoystickButton0";
                        }
                    }
                    // The next step is the SlowSeltxt binding.
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button1))
                {
                    ConfBTN2 = "joykey1";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton1";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button2))
                {
                    ConfBTN2 = "joykey2";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton2";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button3))
                {
                    ConfBTN2 = "joykey3";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton3";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button4))
                {
                    ConfBTN2 = "joykey4";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton4";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button5))
                {
                    ConfBTN2 = "joykey5";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton5";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button6))
                {
                    ConfBTN2 = "joykey6";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton6";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button7))
                {
                    ConfBTN2 = "joykey7";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton7";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button8))
                {
                    ConfBTN2 = "joykey8";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton8";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button9))
                {
                    ConfBTN2 = "joykey9";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton9";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button10))
                {
                    ConfBTN2 = "joykey10";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton10";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button11))
                {
                    ConfBTN2 = "joykey11";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton11";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button12))
                {
                    ConfBTN2 = "joykey12";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton12";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button13))
                {
                    ConfBTN2 = "joykey13";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton13";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button14))
                {
                    ConfBTN2 = "joykey14";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton14";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button15))
                {
                    ConfBTN2 = "joykey15";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton15";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button16))
                {
                    ConfBTN2 = "joykey16";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton16";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button17))
                {
                    ConfBTN2 = "joykey17";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton17";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button18))
                {
                    ConfBTN2 = "joykey18";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton18";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button19))
                {
                    ConfBTN2 = "joykey19";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BombSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton19";
                        }
                    }
                    KeyConfSelect_y = 2;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
            }
            else if (KeyConfSelect_y == 2 && CnfSel_Timer >= CnfSel_Timer_Boundary)
            {
                // Step 2 sets ConfBTN3 and the SlowSeltxt label, then moves to step 3.
                if (Input.GetKeyDown(KeyCode.Joystick1Button0))
                {
                    ConfBTN3 = "joykey0";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton0";
                        }
                    }
                    // The next and last step is the PauseSeltxt binding.
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button1))
                {
                    ConfBTN3 = "joykey1";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton1";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button2))
                {
                    ConfBTN3 = "joykey2";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton2";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button3))
                {
                    ConfBTN3 = "joykey3";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton3";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button4))
                {
                    ConfBTN3 = "joykey4";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton4";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button5))
                {
                    ConfBTN3 = "joykey5";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton5";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button6))
                {
                    ConfBTN3 = "joykey6";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton6";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button7))
                {
                    ConfBTN3 = "joykey7";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton7";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button8))
                {
                    ConfBTN3 = "joykey8";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton8";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button9))
                {
                    ConfBTN3 = "joykey9";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton9";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button10))
                {
                    ConfBTN3 = "joykey10";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton10";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button11))
                {
                    ConfBTN3 = "joykey11";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton11";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button12))
                {
                    ConfBTN3 = "joykey12";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton12";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button13))
                {
                    ConfBTN3 = "joykey13";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton13";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button14))
                {
                    ConfBTN3 = "joykey14";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton14";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button15))
                {
                    ConfBTN3 = "joykey15";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton15";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button16))
                {
                    ConfBTN3 = "joykey16";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton16";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button17))
                {
                    ConfBTN3 = "joykey17";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton17";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button18))
                {
                    ConfBTN3 = "joykey18";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton18";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button19))
                {
                    ConfBTN3 = "joykey19";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SlowSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton19";
                        }
                    }
                    KeyConfSelect_y = 3;
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
            }
            else if (KeyConfSelect_y == 3 && CnfSel_Timer >= CnfSel_Timer_Boundary)
            {
                // Step 3 sets ConfBTN4 and the PauseSeltxt label, then ends capture: the step
                // returns to -1 and the top menu takes input again.
                if (Input.GetKeyDown(KeyCode.Joystick1Button0))
                {
                    ConfBTN4 = "joykey0";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton0";
                        }
                    }
                    // -1 ends capture.
                    KeyConfSelect_y = -1;

                    // The top menu regains input with its cursor still on row 2, so the next
                    // ConfBTN1 press starts a fresh capture.
                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    // Top-menu moves must wait 25 frames after the last capture.
                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button1))
                {
                    ConfBTN4 = "joykey1";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton1";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button2))
                {
                    ConfBTN4 = "joykey2";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton2";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button3))
                {
                    ConfBTN4 = "joykey3";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton3";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button4))
                {
                    ConfBTN4 = "joykey4";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton4";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button5))
                {
                    ConfBTN4 = "joykey5";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton5";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button6))
                {
                    ConfBTN4 = "joykey6";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton6";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button7))
                {
                    ConfBTN4 = "joykey7";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton7";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button8))
                {
                    ConfBTN4 = "joykey8";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton8";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button9))
                {
                    ConfBTN4 = "joykey9";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton9";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button10))
                {
                    ConfBTN4 = "joykey10";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton10";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button11))
                {
                    ConfBTN4 = "joykey11";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton11";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button12))
                {
                    ConfBTN4 = "joykey12";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton12";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button13))
                {
                    ConfBTN4 = "joykey13";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton13";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button14))
                {
                    ConfBTN4 = "joykey14";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton14";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button15))
                {
                    ConfBTN4 = "joykey15";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton15";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button16))
                {
                    ConfBTN4 = "joykey16";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton16";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button17))
                {
                    ConfBTN4 = "joykey17";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton17";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button18))
                {
                    ConfBTN4 = "joykey18";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton18";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
                else if (Input.GetKeyDown(KeyCode.Joystick1Button19))
                {
                    ConfBTN4 = "joykey19";
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "PauseSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = "JoystickButton19";
                        }
                    }
                    KeyConfSelect_y = -1;

                    ConfigAll_Select = true;
                    KeyConfSelectFlag = false;

                    CnfSel_Timer = 0;
                    Sound_ConfigSEFlag = true;
                }
            }
        }
    }

    /// <summary>
    /// BGM volume editor with steps 0 to 10. Once Bgm_Conf_Flag is up, the branch for the current
    /// step does three things each frame. It writes the label from VolumBGM and then sets VolumBGM
    /// to the step divided by 10. It moves the step on a gated stick or arrow input, wrapping
    /// between 0 and 10. It confirms on Z or on a gated ConfBTN1. X or ConfBTN2 cancels at any time
    /// and restores the volume captured when the editor opened.
    /// </summary>
    void BgmSelect()
    {
        // Runs only after row 0 of the top menu has opened the editor.
        if (ConfigAll_Select == false && BgmSelectFlag == true)
        {
            // Cancel is checked first and has no timer gate, so it works even right after opening.
            if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(ConfBTN2))
            {
                // Set for code outside this class to act on.
                TitleCS.TitleSE_Cancel_Flag = true;

                // firstBgmVol was taken in ConfSelect just before the editor opened.
                VolumBGM = firstBgmVol;

                foreach (Transform obj in canvas.transform)
                {
                    if (obj.name == "BgmSeltxt")
                    {
                        target = obj.gameObject.GetComponent<Text>();
                        // The label shows the restored value as a percentage.
                        target.text = (VolumBGM * 100).ToString();
                    }
                }

                // Restarts the wait, so the top menu's next move comes at least 25 frames later.
                CnfSel_Timer = 0;
                // Lowered so that the next opening again waits for a Z release or ConfBTN1.
                Bgm_Conf_Flag = false;
                ConfigAll_Select = true;
                BgmSelectFlag = false;
                Sound_ConfigSEFlag = true;
            }
            else
            {
                // GetKeyUp means the flag rises when Z is released, not when it is pressed. The Z
                // press that opened the editor (ConfSelect runs first in Update) therefore cannot
                // also confirm here. A ConfBTN1 press raises the flag at once, but its
                // confirmation still waits on the timer that ConfSelect just reset.
                if (Input.GetKeyUp(KeyCode.Z) || Input.GetButtonDown(ConfBTN1))
                {
                    Bgm_Conf_Flag = true;
                }

                // Step 0 is silence. There is one branch for each whole step, and the flag test in
                // each means nothing changes until the flag has risen.
                if (BgmConfSelect_y == 0 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            // The label is written before VolumBGM takes this step's value, so it
                            // shows what VolumBGM held before this frame's assignment. After a
                            // move, the new percentage appears one frame later.
                            target.text = (VolumBGM * 100).ToString();
                            // Step 0 gives volume 0; the other branches divide the step by 10.
                            VolumBGM = BgmConfSelect_y;
                        }
                    }

                    // Up from step 0 goes to step 1.
                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    // Down from step 0 wraps to step 10.
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // The wrap is done directly here, so stick and arrow moves alone keep
                            // the step inside 0 to 10.
                            BgmConfSelect_y = 10;
                        }
                    }
                    // Confirm keeps the new VolumBGM and returns to the top menu. Nothing is saved
                    // to the file until row 4 is chosen there.
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        // Back to the top menu, with its cursor still on row 0.
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 1 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Float division: step 1 gives 0.1, shown as 10 once the label catches
                            // up.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Down from step 1 reaches step 0, whose branch assigns volume 0.
                            BgmConfSelect_y--;
                        }
                    }
                    // VolumBGM already holds this step's value when the confirm is checked,
                    // because the assignment above runs first in the same frame.
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 2 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 2 gives 0.2.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 3 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 3 gives 0.3, which reaches the label as 30 on the following
                            // frame.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 4 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 4 gives 0.4.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 5 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 5 gives 0.5, half volume.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 6 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 6 gives 0.6.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 7 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 7 gives 0.7.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 8 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 8 gives 0.8, the same value the default file holds.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 9 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 9 gives 0.9.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (BgmConfSelect_y == 10 && Bgm_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "BgmSeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumBGM * 100).ToString();
                            // Step 10 gives 1, full volume, the top of the clamp in Start.
                            VolumBGM = BgmConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Up from step 10 wraps to step 0.
                            BgmConfSelect_y = 0;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Step 10 down to step 9.
                            BgmConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Bgm_Conf_Flag = false;
                        ConfigAll_Select = true;
                        BgmSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }

                else if (BgmConfSelect_y > 10)
                {
                    // Guards for a step outside 0 to 10: above 10 wraps to 0, below 0 wraps to 10.
                    // They are reached only when no branch above matched.
                    BgmConfSelect_y = 0;
                }
                else if (BgmConfSelect_y < 0)
                {
                    // The branch for the new step then runs on the next frame.
                    BgmConfSelect_y = 10;
                }
            }
        }
    }

    /// <summary>
    /// SE volume editor. It works like BgmSelect, but on VolumSE, SeConfSelect_y, Se_Conf_Flag and
    /// the SESeltxt label, and it restores firstSeVol on cancel.
    /// </summary>
    void SeSelect()
    {
        // Runs only after row 1 of the top menu has opened it.
        if (ConfigAll_Select == false && SeSelectFlag == true)
        {
            // Cancel on X or ConfBTN2, with no timer wait.
            if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(ConfBTN2))
            {
                TitleCS.TitleSE_Cancel_Flag = true;

                // firstSeVol was taken when row 1 was confirmed.
                VolumSE = firstSeVol;

                foreach (Transform obj in canvas.transform)
                {
                    if (obj.name == "SESeltxt")
                    {
                        target = obj.gameObject.GetComponent<Text>();
                        target.text = (VolumSE * 100).ToString();
                    }
                }

                CnfSel_Timer = 0;
                // Lowered so that the next opening waits for a Z release or ConfBTN1 again.
                Se_Conf_Flag = false;
                ConfigAll_Select = true;
                SeSelectFlag = false;
                Sound_ConfigSEFlag = true;
            }
            else
            {
                // Raised on a Z release or a ConfBTN1 press, so the Z press that opened the editor
                // cannot confirm it as well.
                if (Input.GetKeyUp(KeyCode.Z) || Input.GetButtonDown(ConfBTN1))
                {
                    Se_Conf_Flag = true;
                }
                // Step 0: SE volume 0.
                if (SeConfSelect_y == 0 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            // Assigns the step itself, which is 0 here; as in BgmSelect, the label
                            // lags one frame behind.
                            VolumSE = SeConfSelect_y;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Down from step 0 wraps to step 10.
                            SeConfSelect_y = 10;
                        }
                    }
                    // Confirm keeps this step's volume and returns to the top menu.
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 1 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            // Step 1: 1 / 10 = 0.1.
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Step 1 down reaches step 0, which mutes.
                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 2 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 3 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 4 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 5 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            // Step 5: 0.5, shown as 50 after the next label write.
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 6 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 7 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 8 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            // Step 8: 0.8, the value the default file gives.
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 9 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y == 10 && Se_Conf_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SESeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (VolumSE * 100).ToString();
                            // Step 10: full SE volume, 1.
                            VolumSE = SeConfSelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Up from step 10 wraps to step 0.
                            SeConfSelect_y = 0;
                        }
                    }
                    if (joy_y <= -joy_Move|| Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Step 10 down to step 9.
                            SeConfSelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Se_Conf_Flag = false;
                        ConfigAll_Select = true;
                        SeSelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SeConfSelect_y > 10)
                {
                    // A step above 10 wraps to 0.
                    SeConfSelect_y = 0;
                }
                else if (SeConfSelect_y < 0)
                {
                    // A step below 0 wraps to 10.
                    SeConfSelect_y = 10;
                }
            }
        }
    }

    /// <summary>
    /// Sensitivity editor with steps 1 to 9 rather than 0 to 10, so SensitivityNum stays within 0.1
    /// to 0.9, the range Start clamps to. Otherwise it follows BgmSelect: the label is written
    /// before the value, moves are gated by the timer, Z or a gated ConfBTN1 confirms, and X or
    /// ConfBTN2 cancels back to firstSensitivityNum.
    /// </summary>
    void SensitivitySelect()
    {
        // Runs only after row 3 of the top menu has opened it.
        if (ConfigAll_Select == false && SensitivitySelectFlag == true)
        {
            // Cancel on X or ConfBTN2, with no timer wait.
            if (Input.GetKeyDown(KeyCode.X) || Input.GetButtonDown(ConfBTN2))
            {
                TitleCS.TitleSE_Cancel_Flag = true;

                // firstSensitivityNum was taken when row 3 was confirmed.
                SensitivityNum = firstSensitivityNum;

                foreach (Transform obj in canvas.transform)
                {
                    if (obj.name == "SensitivitySeltxt")
                    {
                        target = obj.gameObject.GetComponent<Text>();
                        target.text = (SensitivityNum * 100).ToString();
                    }
                }

                CnfSel_Timer = 0;
                // Lowered so that the next opening again waits for a Z release or ConfBTN1.
                Sensitivity_Flag = false;
                ConfigAll_Select = true;
                SensitivitySelectFlag = false;
                Sound_ConfigSEFlag = true;
            }
            else
            {
                // The same Z-release guard as the two volume editors.
                if (Input.GetKeyUp(KeyCode.Z) || Input.GetButtonDown(ConfBTN1))
                {
                    Sensitivity_Flag = true;
                }
                // There is no step 0 branch; step 1 is the lowest.
                if (SensitivitySelect_y == 1 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 1 gives 0.1, the lowest sensitivity.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Step 1 up to step 2.
                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Down from step 1 leaves step 0. On the next frame the guard at the
                            // bottom turns it into 9, and on the frame after that the step 9
                            // branch assigns 0.9.
                            SensitivitySelect_y--;
                        }
                    }
                    // SensitivityNum already holds this step's value when the confirm is checked.
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 2 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 2 gives 0.2.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 3 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 4 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 4 gives 0.4.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 5 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 5 gives 0.5, the same as the default file's 50.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 6 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 6 gives 0.6.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 7 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 8 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 8 gives 0.8.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y == 9 && Sensitivity_Flag == true)
                {
                    foreach (Transform obj in canvas.transform)
                    {
                        if (obj.name == "SensitivitySeltxt")
                        {
                            target = obj.gameObject.GetComponent<Text>();
                            target.text = (SensitivityNum * 100).ToString();
                            // Step 9 gives 0.9, the highest sensitivity.
                            SensitivityNum = SensitivitySelect_y / 10;
                        }
                    }

                    if (joy_y >= joy_Move || Input.GetKeyDown(KeyCode.UpArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Up from step 9 gives 10, which the guard below turns into 1 on the
                            // next frame.
                            SensitivitySelect_y++;
                        }
                    }
                    if (joy_y <= -joy_Move || Input.GetKeyDown(KeyCode.DownArrow))
                    {
                        if (CnfSel_Timer >= CnfSel_Timer_Boundary)
                        {
                            CnfSel_Timer = 0;

                            TitleCS.TitleSE_Select_Flag = true;

                            // Step 9 down to step 8.
                            SensitivitySelect_y--;
                        }
                    }
                    if (Input.GetKeyDown(KeyCode.Z) || (Input.GetButtonDown(ConfBTN1) && CnfSel_Timer >= CnfSel_Timer_Boundary))
                    {
                        TitleCS.TitleSE_Decision_Flag = true;

                        CnfSel_Timer = 0;
                        Sensitivity_Flag = false;
                        ConfigAll_Select = true;
                        SensitivitySelectFlag = false;
                        Sound_ConfigSEFlag = true;
                    }
                }
                else if (SensitivitySelect_y > 9)
                {
                    // A step above 9 wraps to 1. For that one frame no branch assigns a value, so
                    // SensitivityNum keeps 0.9.
                    SensitivitySelect_y = 1;
                }
                else if (SensitivitySelect_y < 1)
                {
                    // A step below 1 wraps to 9. For that one frame SensitivityNum keeps 0.1.
                    SensitivitySelect_y = 9;
                }
            }
        }
    }
}
