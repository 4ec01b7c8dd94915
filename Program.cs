// The start, in Unity's place: builds the menu, sends it Start, then each argument.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

GameObject menu = new();
menu.scripts.Add(new MainMenu { gameObject = menu });
menu.scripts.Add(new MainAdsScripts { gameObject = menu });
GameObject muteButton = new();
muteButton.scripts.Add(new Image { gameObject = muteButton });
EventSystem.current.currentSelectedGameObject = muteButton;
menu.SendMessage("Start");
foreach (string button in args) menu.SendMessage(button);
