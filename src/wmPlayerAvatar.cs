using UnityEngine;

public class wmPlayerAvatar : MonoBehaviour {

	public GUITexture[] up;
	public GUITexture[] dn;
	public GUITexture[] lf;
	public GUITexture[] rg;
	
	//FOR LOOP
	public void Start (){
	}
	
	//FUNCTIONS
	//update position value
	public void Update () {	
		if(PlayerPrefs.GetInt("playerDepth") == 1){
		for(int n=0;n<5;n++){
			float depth1 = -0.41f;
			Vector3 pPosition1 = up[n].transform.position;
			pPosition1.z = depth1;
			up[n].transform.position =  pPosition1;
			
			float depth2 = -0.41f;
			Vector3 pPosition2 = dn[n].transform.position;
			pPosition2.z = depth2;
			dn[n].transform.position =  pPosition2;
			
			float depth3 = -0.41f;
			Vector3 pPosition3 = lf[n].transform.position;
			pPosition3.z = depth3;
			lf[n].transform.position =  pPosition3;
			
			float depth4 = -0.41f;
			Vector3 pPosition4 = rg[n].transform.position;
			pPosition4.z = depth4;
			rg[n].transform.position =  pPosition4;
		}}
		//inactive depth=============================================================
		if(PlayerPrefs.GetInt("playerDepth") == 2){
		for(int n=0;n<5;n++){
			float depth1 = -0.61f;
			Vector3 pPosition1 = up[n].transform.position;
			pPosition1.z = depth1;
			up[n].transform.position =  pPosition1;
			
			float depth2 = -0.61f;
			Vector3 pPosition2 = dn[n].transform.position;
			pPosition2.z = depth2;
			dn[n].transform.position =  pPosition2;
			
			float depth3 = -0.61f;
			Vector3 pPosition3 = lf[n].transform.position;
			pPosition3.z = depth3;
			lf[n].transform.position =  pPosition3;
			
			float depth4 = -0.61f;
			Vector3 pPosition4 = rg[n].transform.position;
			pPosition4.z = depth4;
			rg[n].transform.position =  pPosition4;
		}}

	}
}
