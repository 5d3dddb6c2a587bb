/*
 * Upgrade actions that write directly into static fields of NinjaMovementScript and attackzone.
 * OpenA to OpenF and OpenH each set an unlock flag to 1 and advance one effect value through a
 * fixed chain. OpenG advances havehpadd, and the OpenI methods raise capped attack bonuses and
 * save them. Because the state is static, every instance reads and advances the same values.
 */
using UnityEngine;

 

public class sworduplv : MonoBehaviour {

/// <summary>
/// These are the step values of the effect chains, from 99 down to 10. They are private and never
/// reassigned in this class.
/// </summary>
int LV1 =99;
int LV2 =50;
int LV3 =40;
int LV4 =30;
int LV5 =20;
int LV6 =10;


	/// <summary>
	/// Update is empty; state changes only when an Open method is called.
	/// </summary>
	void Update () 
   {
		
      
   }
   
   /// <summary>
   /// Each call moves useA_effect one step: 99 becomes 50, then 40, 30, 20 and 10, and 10 stays
   /// put. Any value outside the chain, such as 0, first becomes 99, so six calls take it from 0 to
   /// 10.
   /// </summary>
   public void OpenA(){
     NinjaMovementScript.SWA=1;
    // The final "!= LV6" test is what makes 10 a resting value instead of wrapping back to 99.
    if(NinjaMovementScript.useA_effect == LV1)
    { NinjaMovementScript.useA_effect=LV2;}
    
   else if(NinjaMovementScript.useA_effect == LV2)
    { NinjaMovementScript.useA_effect=LV3;}
  	
  	else if(NinjaMovementScript.useA_effect == LV3)
    { NinjaMovementScript.useA_effect=LV4;}
    
   else if(NinjaMovementScript.useA_effect == LV4)
    { NinjaMovementScript.useA_effect=LV5;}
  	
  	else if(NinjaMovementScript.useA_effect == LV5)
    { NinjaMovementScript.useA_effect=LV6;}
  
   else if(NinjaMovementScript.useA_effect != LV6)
   {NinjaMovementScript.useA_effect = LV1;}   
   
   }
   
    /// <summary>
    /// Same chain as OpenA applied to useB_effect, also setting SWB to 1.
    /// </summary>
    public void OpenB(){
     NinjaMovementScript.SWB=1;
    if(NinjaMovementScript.useB_effect == LV1)
    { NinjaMovementScript.useB_effect=LV2;}
    
   else if(NinjaMovementScript.useB_effect == LV2)
    { NinjaMovementScript.useB_effect=LV3;}
  	
  	else if(NinjaMovementScript.useB_effect == LV3)
    { NinjaMovementScript.useB_effect=LV4;}
    
   else if(NinjaMovementScript.useB_effect == LV4)
    { NinjaMovementScript.useB_effect=LV5;}
  	
  	else if(NinjaMovementScript.useB_effect == LV5)
    { NinjaMovementScript.useB_effect=LV6;}
  
   else if(NinjaMovementScript.useB_effect != LV6)
   {NinjaMovementScript.useB_effect = LV1;}
   }
   
    /// <summary>
    /// Same chain applied to useC_effect, setting SWC to 1.
    /// </summary>
    public void OpenC(){
     NinjaMovementScript.SWC=1;
    if(NinjaMovementScript.useC_effect == LV1)
    { NinjaMovementScript.useC_effect=LV2;}
    
   else if(NinjaMovementScript.useC_effect == LV2)
    { NinjaMovementScript.useC_effect=LV3;}
  	
  	else if(NinjaMovementScript.useC_effect == LV3)
    { NinjaMovementScript.useC_effect=LV4;}
    
   else if(NinjaMovementScript.useC_effect == LV4)
    { NinjaMovementScript.useC_effect=LV5;}
  	
  	else if(NinjaMovementScript.useC_effect == LV5)
    { NinjaMovementScript.useC_effect=LV6;}
  
   else if(NinjaMovementScript.useC_effect != LV6)
   {NinjaMovementScript.useC_effect = LV1;}  
   
   }
   
    /// <summary>
    /// Same chain applied to useD_effect, setting SWD to 1.
    /// </summary>
    public void OpenD(){
     NinjaMovementScript.SWD=1;
    if(NinjaMovementScript.useD_effect == LV1)
    { NinjaMovementScript.useD_effect=LV2;}
    
   else if(NinjaMovementScript.useD_effect == LV2)
    { NinjaMovementScript.useD_effect=LV3;}
  	
  	else if(NinjaMovementScript.useD_effect == LV3)
    { NinjaMovementScript.useD_effect=LV4;}
    
   else if(NinjaMovementScript.useD_effect == LV4)
    { NinjaMovementScript.useD_effect=LV5;}
  	
  	else if(NinjaMovementScript.useD_effect == LV5)
    { NinjaMovementScript.useD_effect=LV6;}
  
   else if(NinjaMovementScript.useD_effect != LV6)
   {NinjaMovementScript.useD_effect = LV1;}   
   
   }
    /// <summary>
    /// Same chain applied to useE_effect; the flag set here is havepower.
    /// </summary>
    public void OpenE(){
     NinjaMovementScript.havepower=1;
    if(NinjaMovementScript.useE_effect == LV1)
    { NinjaMovementScript.useE_effect=LV2;}
    
   else if(NinjaMovementScript.useE_effect == LV2)
    { NinjaMovementScript.useE_effect=LV3;}
  	
  	else if(NinjaMovementScript.useE_effect == LV3)
    { NinjaMovementScript.useE_effect=LV4;}
    
   else if(NinjaMovementScript.useE_effect == LV4)
    { NinjaMovementScript.useE_effect=LV5;}
  	
  	else if(NinjaMovementScript.useE_effect == LV5)
    { NinjaMovementScript.useE_effect=LV6;}
  
   else if(NinjaMovementScript.useE_effect != LV6)
   {NinjaMovementScript.useE_effect = LV1;}   
   }
   
    /// <summary>
    /// Same chain applied to useF_effect, setting SWF to 1.
    /// </summary>
    public void OpenF(){
     NinjaMovementScript.SWF=1;
    if(NinjaMovementScript.useF_effect == LV1)
    { NinjaMovementScript.useF_effect=LV2;}
    
   else if(NinjaMovementScript.useF_effect == LV2)
    { NinjaMovementScript.useF_effect=LV3;}
  	
  	else if(NinjaMovementScript.useF_effect == LV3)
    { NinjaMovementScript.useF_effect=LV4;}
    
   else if(NinjaMovementScript.useF_effect == LV4)
    { NinjaMovementScript.useF_effect=LV5;}
  	
  	else if(NinjaMovementScript.useF_effect == LV5)
    { NinjaMovementScript.useF_effect=LV6;}
  
   else if(NinjaMovementScript.useF_effect != LV6)
   {NinjaMovementScript.useF_effect = LV1;}  
   }
   
    /// <summary>
    /// Steps havehpadd through 1.1, 1.2, 1.4, 1.6, 1.8 and 2, and leaves 2 unchanged; any other
    /// value becomes 1.1. The exact float equality checks match only values stored from these same
    /// literals. A value produced by arithmetic elsewhere may match none of them and reset to 1.1.
    /// </summary>
    public void OpenG(){
     NinjaMovementScript.havehp=1;
    if(NinjaMovementScript.havehpadd == 1.1f)
    { NinjaMovementScript.havehpadd=1.2f;}
    
   else if(NinjaMovementScript.havehpadd == 1.2f)
    { NinjaMovementScript.havehpadd=1.4f;}
  	
  	else if(NinjaMovementScript.havehpadd == 1.4f)
    { NinjaMovementScript.havehpadd=1.6f;}
    
   else if(NinjaMovementScript.havehpadd == 1.6f)
    { NinjaMovementScript.havehpadd=1.8f;}
  	
  	else if(NinjaMovementScript.havehpadd == 1.8f)
    { NinjaMovementScript.havehpadd=2f;}
  
   else if(NinjaMovementScript.havehpadd != 2f)
   {NinjaMovementScript.havehpadd = 1.1f;}  
   
   }
   
    /// <summary>
    /// Same chain applied to useH_effect, setting addfire to 1.
    /// </summary>
    public void OpenH(){
     NinjaMovementScript.addfire=1;
    if(NinjaMovementScript.useH_effect == LV1)
    { NinjaMovementScript.useH_effect=LV2;}
    
   else if(NinjaMovementScript.useH_effect == LV2)
    { NinjaMovementScript.useH_effect=LV3;}
  	
  	else if(NinjaMovementScript.useH_effect == LV3)
    { NinjaMovementScript.useH_effect=LV4;}
    
   else if(NinjaMovementScript.useH_effect == LV4)
    { NinjaMovementScript.useH_effect=LV5;}
  	
  	else if(NinjaMovementScript.useH_effect == LV5)
    { NinjaMovementScript.useH_effect=LV6;}
  
   else if(NinjaMovementScript.useH_effect != LV6)
   {NinjaMovementScript.useH_effect = LV1;}   
   
   }
   
 /// <summary>
 /// Adds 0.1 while basicattackADD_I is below 2 and saves it under basicattackADD_Itempsave. The
 /// check runs before adding, so 1.95 would end near 2.05.
 /// </summary>
 public void OpenI(){
   if(attackzone.basicattackADD_I<2f)
     {
       attackzone.basicattackADD_I += 0.1f;
       PlayerPrefs.SetFloat("basicattackADD_Itempsave", attackzone.basicattackADD_I);
   	 }
   
   } 
   
    /// <summary>
    /// Same as OpenI, applied to basicattackADD_I2 and saved under its own key.
    /// </summary>
    public void OpenI2(){
   if(attackzone.basicattackADD_I2<2f)
     {
       attackzone.basicattackADD_I2 += 0.1f;
       PlayerPrefs.SetFloat("basicattackADD_I2tempsave", attackzone.basicattackADD_I2);
   	 }
   
   } 
   
     /// <summary>
     /// Uses a 0.3 step and a cap of 3: a value of 2.8 passes the check and ends near 3.1. Further
     /// calls after that do nothing.
     /// </summary>
     public void OpenI3(){
   if(attackzone.basicattackADD_I3<3f)
     {
       attackzone.basicattackADD_I3 += 0.3f;
       PlayerPrefs.SetFloat("basicattackADD_I3tempsave", attackzone.basicattackADD_I3);
   	 }
   
   } 
   
}
