/*
 * Runs the plugin's Load, builds a CardList object with a RectTransform, calls UpdateCategory and
 * prints the resulting anchorMin.
 */
#:project ../src/DisplayofThumbnails.csproj
#:property PublishAot=false
// BepInEx's part, then the game's.
using UnityEngine;

new Plugin.DisplayofThumbnails().Load();
var cardList = new GameObject("CardList");
var rect = cardList.AddComponent<RectTransform>();
cardList.AddComponent<CharacterCreation.CustomFileListCtrl>().UpdateCategory();
System.Console.WriteLine($"anchorMin: {rect.anchorMin}");
