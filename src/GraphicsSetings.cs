/*
 * Shows a three-option graphics quality menu: Start highlights one option in green and shows its
 * tick based on reported memory, without changing the quality level, and the three public methods
 * set a quality level and repaint the same buttons and ticks so one option is marked at a time.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GraphicsSetings : MonoBehaviour {

	public GameObject LButton;
	public GameObject MButton;
	public GameObject HButton;

	public GameObject l1tick;
	public GameObject l2tick;
	public GameObject l3tick;
	
	void Start () {
		// Reset all buttons to white so only the branch chosen below ends green.
		LButton.GetComponent<Image>().color = Color.white;
		MButton.GetComponent<Image>().color = Color.white;
		HButton.GetComponent<Image>().color = Color.white;
		// Sizes are in megabytes and each test joins with OR, so either memory being low picks a
		// branch; e.g. 2048 MB graphics with 1024 MB system matches here and marks Low.
		if(SystemInfo.graphicsMemorySize >= 0 && SystemInfo.graphicsMemorySize <= 256 || SystemInfo.systemMemorySize >= 0 && SystemInfo.systemMemorySize <= 1024){
			LButton.GetComponent<Image>().color = Color.green;
			l1tick.SetActive(true);
			l2tick.SetActive(false);
			l3tick.SetActive(false);
		}else if(SystemInfo.graphicsMemorySize > 256 && SystemInfo.graphicsMemorySize <= 512 || SystemInfo.systemMemorySize > 1024 && SystemInfo.systemMemorySize <= 2048){
			MButton.GetComponent<Image>().color = Color.green;
			l1tick.SetActive(false);
			l2tick.SetActive(true);
			l3tick.SetActive(false);
		}else if(SystemInfo.graphicsMemorySize > 512 || SystemInfo.systemMemorySize > 2048){
			HButton.GetComponent<Image>().color = Color.green;
			l1tick.SetActive(false);
			l2tick.SetActive(false);
			l3tick.SetActive(true);
		}
	}
	
	void Update () {
		
	}
	public void LowQuality(){	
		// Index into the project's quality level list; the other two methods use 3 and 5.
		QualitySettings.SetQualityLevel(0);
		LButton.GetComponent<Image>().color = Color.green;
		MButton.GetComponent<Image>().color = Color.white;
		HButton.GetComponent<Image>().color = Color.white;
		l1tick.SetActive(true);
		l2tick.SetActive(false);
		l3tick.SetActive(false);
	}
	public void MedQuality(){		
		QualitySettings.SetQualityLevel(3);
		LButton.GetComponent<Image>().color = Color.white;
		MButton.GetComponent<Image>().color = Color.green;
		HButton.GetComponent<Image>().color = Color.white;
		l1tick.SetActive(false);
		l2tick.SetActive(true);
		l3tick.SetActive(false);
	}
	public void HighQuality(){		
		QualitySettings.SetQualityLevel(5);
		LButton.GetComponent<Image>().color = Color.white;
		MButton.GetComponent<Image>().color = Color.white;
		HButton.GetComponent<Image>().color = Color.green;
		l1tick.SetActive(false);
		l2tick.SetActive(false);
		l3tick.SetActive(true);
	}
}
