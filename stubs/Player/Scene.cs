// Stand-in for the game's one Unity scene, built in code: a GameObject with C_Fight, and for every
// public UI field of C_Fight an object of that type named after the field, grouped under the
// panels their names belong to. Prefabs carry the components the game takes from them; sprites
// are blank placeholders. The start and the tests build the scene through this class.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    // Sizes of the public arrays, as the code indexes them.
    static readonly Dictionary<string, int> arraySizes = new Dictionary<string, int>
    {
        { "slider_Hp", 2 }, { "slider_Energy", 2 }, { "text_Hp", 2 },
        { "text_Buffs_U", 4 }, { "text_Buffs_E", 4 }, { "text_ShuXings_U", 4 }, { "text_ShuXings_E", 4 },
        { "text_LearnSkill_Info", 3 }, { "text_LearnSkill_AlreadyLearnLv", 3 },
        { "text_ManShuXing", 5 }, { "text_ManShuXing_Equip", 5 }, { "btn_AddAndMin", 2 },
        { "text_selectWorld_Selected", 3 }, { "text_XunLian_Lv", 4 }, { "text_XunLian_Price", 4 },
        { "BuyMan_ManInfo", 6 }, { "image_BuyMan_Boss_tNeedMan", 4 }, { "text_BuyMan_Boss_ifHave", 4 },
        { "image_InEquip", 6 }, { "text_InEquipName", 6 }, { "text_InEquipStar", 6 },
        { "text_tSelectEquip_Info_texts", 11 }, { "texts_FenJieEquip", 3 }, { "btn_CensusBtn", 3 },
        { "btn_CensusBtn_ShowWho", 2 }, { "pf_Attacks", 2 }, { "pf_InManFlyTMP", 5 },
        { "XunLian_MaxLv", 4 }, { "XunLian_Lv", 4 }, { "XunLian_Price", 4 },
        { "sprite_Minion", 197 }, { "sprite_Boss", 50 }, { "sprite_World", 11 },
        { "sprite_World_OtherWorld", 2 }, { "sprite_Equip", 41 },
    };

    /// <summary>Panels that fill the screen: what the canvas draws before them is hidden.</summary>
    public static readonly string[] fullScreen = { "image_Main" };

    // Panels and the fields that stand inside them; the rest stand on the canvas. The fight
    // screen's panels lie under the main screen, the main screen's over it.
    static readonly Dictionary<string, string[]> panels = new Dictionary<string, string[]>
    {
        { "image_LearnSkill", new[] { "text_LearnSkill_Info", "text_LearnSkill_AlreadyLearnLv", "btn_if_HaveWatchAd_ReadomLearn" } },
        { "btn_if_HaveWatchAd_ReadomLearn", new[] { "text_if_HaveWatchAd_ReadomLearn" } },
        { "Image_DestroySkill", new[] { "Content_DestroySkill", "text_AlreadySelect_Destroy", "text_SkillInfo_DestroySkill" } },
        { "Image_ManAllSkill", new[] { "Content_ManAllSkill", "text_ManShuXing", "text_SkillInfo" } },
        { "image_FirstADS", new[] { "text_FirstADS_WatchHowTime" } },
        { "image_Main", new[] { "image_World", "text_Map_Name", "text_MapPass", "btn_AddAndMin", "text_SelectWorldName", "image_GameTitle", "btn_Start" } },
        { "image_SelectWorld", new[] { "text_selectWorld_Selected" } },
        { "image_XunLian", new[] { "text_XunLian_Gold", "text_XunLian_Lv", "text_XunLian_Price" } },
        { "Image_BuyMan", new[] { "text_Gold_BuyMan", "Image_BuyMan_tMan", "BuyMan_ManInfo", "Content_BuyMan" } },
        { "image_BuyMan_Minion", new[] { "image_BuyMan_Minion_tMan", "text_BuyMan_Minion_Price" } },
        { "image_BuyMan_Boss", new[] { "image_BuyMan_Boss_tMan", "image_BuyMan_Boss_tNeedMan", "text_BuyMan_Boss_Price", "text_BuyMan_Boss_ifHave" } },
        { "image_MainWindow_Equip", new[] { "Image_Equip_tMan", "image_InEquip", "text_InEquipName", "text_InEquipStar", "text_ManShuXing_Equip", "text_how_EquipSuiPian_WaiMianJieMian", "Content_Equip" } },
        { "Image_tSelectEquip_Info", new[] { "Image_tSelectEquip_Info_tEquipImage", "text_tSelectEquip_Info_texts" } },
        { "image_MakeEquip", new[] { "text_how_EquipSuiPian", "btn_AD_GetGold", "text_AD_GetGold", "text_AD_GetGold_CD" } },
        { "image_FenJieEquip", new[] { "image_FenJieEquip_tEquipImage", "texts_FenJieEquip" } },
        { "image_DamageCensus", new[] { "btn_CensusBtn_ShowWho", "btn_CensusBtn", "Content_DamageCensus" } },
        { "image_Help", new[] { "image_Help_Fight" } },
        { "image_Setting", new[] { "slider_musicVol", "text_musicVol", "slider_musicVol_2", "text_musicVol_2" } },
    };

    // Hidden when the scene opens.
    static readonly string[] hiddenAtStart =
    {
        "Btn_StartFight", "image_LearnSkill", "Image_DestroySkill", "Image_ManAllSkill", "image_FirstADS",
        "image_SelectWorld", "image_XunLian", "Image_BuyMan", "image_BuyMan_Minion", "image_BuyMan_Boss",
        "image_MainWindow_Equip", "Image_tSelectEquip_Info", "image_MakeEquip", "image_FenJieEquip",
        "image_DamageCensus", "image_Help", "image_Setting",
    };

    // What each prefab carries beside the component of its field's type.
    static readonly Dictionary<string, Type[]> prefabParts = new Dictionary<string, Type[]>
    {
        { "pf_Image_DestroySkillInfo", new[] { typeof(Button), typeof(SkillInfo_SelfUI) } },
        { "pf_Image_ManSkillInfo", new[] { typeof(Button), typeof(SkillInfo_SelfUI) } },
        { "pf_Image_Buy_Man", new[] { typeof(Button), typeof(SelfUI_BuyMan) } },
        { "pf_Btn_Equip", new[] { typeof(SelfUI_pf_Equip) } },
        { "pf_image_News", new[] { typeof(Button), typeof(SelfUI_News), typeof(ClickSelfDestroy) } },
        { "pf_Image_DamageCensus_One", new[] { typeof(SelfUI_OneDamageCensus) } },
        { "pf_Attack", new[] { typeof(AudioSource) } },
        { "pf_Attacks", new[] { typeof(AudioSource) } },
        { "pf_DamBoom", new[] { typeof(AudioSource) } },
    };

    /// <summary>Builds the scene in an emptied frame loop; the first frame starts C_Fight.</summary>
    public static C_Fight Build()
    {
        FrameLoop.Reset();
        var canvasObject = new GameObject("Canvas");
        var fightObject = new GameObject("C_Fight");
        var fight = fightObject.AddComponent<C_Fight>();
        var made = new Dictionary<string, GameObject>();
        var placed = new List<KeyValuePair<string, GameObject>>();

        foreach (FieldInfo field in typeof(C_Fight).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type type = field.FieldType;
            if (type == typeof(Canvas))
            {
                field.SetValue(fight, canvasObject.AddComponent<Canvas>());
            }
            else if (type == typeof(int[]) && arraySizes.ContainsKey(field.Name))
            {
                field.SetValue(fight, new int[arraySizes[field.Name]]);
            }
            else if (type == typeof(Sprite))
            {
                field.SetValue(fight, new Sprite { name = field.Name });
            }
            else if (type == typeof(Sprite[]))
            {
                var sprites = new Sprite[arraySizes[field.Name]];
                for (int i = 0; i < sprites.Length; i++) sprites[i] = new Sprite { name = field.Name + "[" + i + "]" };
                field.SetValue(fight, sprites);
            }
            else if (type.IsArray && IsSceneType(type.GetElementType()))
            {
                Array array = Array.CreateInstance(type.GetElementType(), arraySizes[field.Name]);
                for (int i = 0; i < array.Length; i++)
                {
                    GameObject go = Make(field.Name + "[" + i + "]", type.GetElementType(), field.Name);
                    array.SetValue(Part(go, type.GetElementType()), i);
                    placed.Add(new KeyValuePair<string, GameObject>(field.Name, go));
                }
                field.SetValue(fight, array);
            }
            else if (IsSceneType(type))
            {
                GameObject go = Make(field.Name, type, field.Name);
                made[field.Name] = go;
                field.SetValue(fight, Part(go, type));
                placed.Add(new KeyValuePair<string, GameObject>(field.Name, go));
            }
        }

        foreach (var entry in placed)
        {
            GameObject go = entry.Value;
            if (go.isPrefab) continue;
            if (go.GetComponent<AudioSource>() != null)
            {
                go.transform.SetParent(fightObject.transform);
                continue;
            }
            string parent = null;
            foreach (var panel in panels)
            {
                if (Array.IndexOf(panel.Value, entry.Key) >= 0) parent = panel.Key;
            }
            go.transform.SetParent(parent == null ? canvasObject.transform : made[parent].transform);
            if (Array.IndexOf(hiddenAtStart, go.name) >= 0) go.SetActive(false);
        }

        // Panels draw over the fight screen, in the order they are listed.
        foreach (string panel in panels.Keys)
        {
            if (made[panel].transform.parent.gameObject == canvasObject) made[panel].transform.SetAsLastSibling();
        }

        fight.image_U_ManSprite.transform.localPosition = new Vector3(-220, 150, 0);
        fight.image_Enemy.transform.localPosition = new Vector3(220, 150, 0);
        fight.slider_musicVol.onValueChanged.AddListener(value => fight.Music_ValueChangeCheck());
        fight.slider_musicVol_2.onValueChanged.AddListener(value => fight.Music_ValueChangeCheck_2());
        fight.FightIsEnd = true;
        return fight;
    }

    static bool IsSceneType(Type type)
    {
        return type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type);
    }

    static UnityEngine.Object Part(GameObject go, Type type)
    {
        return type == typeof(GameObject) ? go : go.GetComponents(type).First();
    }

    // An object of the field's type; a prefab also gets its parts, and each of its own UI fields
    // a child named after the field.
    static GameObject Make(string name, Type type, string fieldName)
    {
        var go = new GameObject(name);
        if (type != typeof(GameObject)) AddParts(go, type);
        if (!fieldName.StartsWith("pf_")) return go;
        go.isPrefab = true;
        if (!prefabParts.TryGetValue(fieldName, out Type[] parts)) return go;
        foreach (Type part in parts)
        {
            Component component = go.AddComponent(part);
            if (!(component is MonoBehaviour) || part.Assembly != typeof(C_Fight).Assembly) continue;
            foreach (FieldInfo field in part.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(Component).IsAssignableFrom(field.FieldType)) continue;
                var child = new GameObject(field.Name);
                AddParts(child, field.FieldType);
                child.transform.SetParent(go.transform);
                field.SetValue(component, Part(child, field.FieldType));
            }
        }
        return go;
    }

    static void AddParts(GameObject go, Type type)
    {
        // A Button made from Unity's UI menu comes with an Image as its graphic, but AddComponent
        // on a plain object adds no Image, so this stub adds one by hand.
        if (type == typeof(Button)) go.AddComponent<Image>();
        if (!type.IsInstanceOfType(go.transform)) go.AddComponent(type);
    }
}
