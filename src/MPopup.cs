/*
 * A subclass of MScene that adds nothing of its own.
 */
using UnityEngine;

public class MPopup : MScene {
}
