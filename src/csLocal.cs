/*
 * Holds every piece of on-screen text for one of three interface languages and pushes it onto
 * labels across the scene. English, Japanese and Korean each do the same three steps in the same
 * order. They pass a language code to the csSaveData component, overwrite the public string fields
 * with that language's text, and then call Apply. Apply walks fixed child-name paths under five
 * root GameObjects and writes fields into label text. It also stamps the current date from csData
 * and resets csData.sPos. The string fields are the only state shared between the language methods
 * and Apply, so Apply must run after the fields are filled.
 */
using System;
using UnityEngine;

/// <summary>
/// Used as a scene component. The GameObject fields are wired in the Inspector, and every public
/// string is serialized, so text typed in the Inspector shows until a language method overwrites
/// it. Start and Update do no work. Label text changes only when English, Japanese or Korean is
/// called, and each of these ends by calling Apply.
/// </summary>
public class csLocal : MonoBehaviour {
	/// <summary>
	/// These are the roots that Apply searches by child name. objSelectScean holds the start menu
	/// dialogs and objWorldScean the map and command panels. objBattleScean holds the battle
	/// labels, objMenuScean the in-game menu buttons, and objAnchor the language, credits and exit
	/// dialogs. Each root that Apply reads must be assigned. Otherwise the first lookup on it
	/// throws a NullReferenceException, and every label Apply would have set after that point keeps
	/// its old text.
	/// </summary>
	public GameObject objAnchor;
	public GameObject objLOGO;
	public GameObject objSelectScean;
	public GameObject objWorldScean;
	public GameObject objBattleScean;
	public GameObject objMenuScean;
	
	//SelectScean
	public string    sCancel;
	/// <summary>
	/// These shared captions are written to many panels. sCancel and sOK go on the two buttons of
	/// most Yes/No dialogs. sName through sLoy caption the ten sample-data rows on the move,
	/// attack, edit, prison and defense cards, and also the battle general card. Editing one of
	/// these strings in a language method changes every place Apply writes it.
	/// </summary>
	public string    sOK;
	public string    sMain;
	public string    sNext;
	public string    sClose;
	public string    sName;
	public string	 sRank;
	public string	 sInt;
	public string    sStr;
	public string    sCha;
	public string    sSol;
	public string    sWea;
	public string    sTra;
	public string    sWeaP;
	public string    sLoy;
	public string    sSelect;
	public string    sMove;
	public string    sMoveP;
	/// <summary>
	/// These are rank and calendar words. Apply reads only sGen from this group and copies it into
	/// the first 500 entries of csData.sPos. sKing, sGav, sYear and sMonth are assigned by the
	/// language methods but written to no label by Apply.
	/// </summary>
	public string    sKing;
	public string    sGav;
	public string    sGen;
	public string    sYear;
	public string    sMonth;
	
	
	//game start
	public string    sf1_0_0NewGame;
	/// <summary>
	/// Start-menu text for objSelectScean: the three main buttons and the new-game, continue and
	/// quit confirmation dialogs. The new-game dialog has two labels, Label and Label 1.
	/// sf1_0_1Label fills the first and sf1_0_1Label1 the second, and the second string's leading
	/// newlines move its warning further down inside its own label.
	/// </summary>
	public string    sf1_0_0ContinueGame;
	public string    sf1_0_0ExitGame;
	public string    sf1_0_1Label;
	public string	 sf1_0_1Label1;
	public string    sf1_0_2Label;
	public string    sf1_0_3Label;

	/// <summary>
	/// World-map status strings. sf2_0_Month is appended by Apply directly after the month number
	/// in the date label. sf2_0_Auto, sf2_0_Gem, sf2_0_MSG and sf2_0_MSGWar each fill one label on
	/// their own. The three sf2_0_3 captions repeat the text of sInt, sStr and sCha in all three
	/// languages, but they are separate fields, so the king selection panel can be reworded alone.
	/// </summary>
	public string    sf2_0_Auto;
	public string    sf2_0_Gem;
	public string    sf2_0_MSG;
	public string    sf2_0_MSGWar;
	public string    sf2_0_WTurn1;
	public string    sf2_0_Month;
	public string    sf2_0_3Label;
	public string	 sf2_0_3INT;
	public string    sf2_0_3STR;
	public string    sf2_0_3CHA;

	/// <summary>
	/// Captions for the land info panel: its action buttons, and the name captions on its rows from
	/// governor and king through population, soldiers, generals, prisoners, loyalty, gold and food.
	/// sf2_3_0_NextMonth is written to two places: the panel's next-month button, and the
	/// bn-NextMonth button that sits directly under objWorldScean.
	/// </summary>
	public string	 sf2_3_0_Label;
	public string    sf2_3_0_Move;
	public string    sf2_3_0_Attack;
	public string    sf2_3_0_NextMonth;
	public string    sf2_3_0_Gsorting;
	public string    sf2_3_0_Ginfo;
	public string    sf2_3_0_Gedit;
	public string    sf2_3_0_Prison;
	public string    sf2_3_0_Gav;
	public string    sf2_3_0_King;
	public string    sf2_3_0_POP;
	public string    sf2_3_0_SOL;
	public string    sf2_3_0_GEN;
	public string    sf2_3_0_PRI;
	public string    sf2_3_0_LOY;
	public string    sf2_3_0_GOLD;
	public string    sf2_3_0_FOOD;

	/// <summary>
	/// Text for the move flow across three panels: general selection, the gold-and-food amount
	/// panel and the final confirmation. Apply also reuses sf3_1_2Gold and sf3_1_2Food as the
	/// totals captions on the attack gold-and-food panel. Any rewording must therefore fit both the
	/// move screen and the attack screen.
	/// </summary>
	public string    sf3_1_1MSG;
	public string    sf3_1_2Movegold;
	public string    sf3_1_2Movefood;
	public string    sf3_1_2Gold;
	public string    sf3_1_2Food;
	public string    sf3_1_2MSG;
	public string    sf3_1_3Area;
	public string    sf3_1_3Gen;
	public string    sf3_1_3Gold;
	public string    sf3_1_3Food;
	public string    sf3_1_3MSG;


	/// <summary>
	/// Text for the attack flow. sf3_2_3STR captions the strength row on all five slots of both the
	/// attack and the defense general lists. sf3_2_4TopName and sf3_2_4TopName2 title the first two
	/// slots of those lists and the two rows on the attack confirmation panel. Each of these three
	/// strings therefore reaches several labels.
	/// </summary>
	public string	 sf3_2_1MSG;
	public string    sf3_2_1Label;
	public string    sf3_2_2Attackgold;
	public string	 sf3_2_2Attackfood;
	public string	 sf3_2_2MSG;
	
	public string	 sf3_2_3STR;
	public string	 sf3_2_3MSG;
		
	public string    sf3_2_4Area;
	public string    sf3_2_4Gen;
	public string    sf3_2_4Gold;
	public string    sf3_2_4Food;
	public string    sf3_2_4TopName;
	public string    sf3_2_4TopName2;
	public string    sf3_2_4MSG;

	/// <summary>
	/// Shared by the general info table and the successor selection table: four sort-button
	/// captions, the name column header and sf3_2_8_1Label2. Apply writes Label2 alone into each
	/// panel's LabelPage2, with no number in front of it. The Korean and Japanese versions begin
	/// with a counter word (명의, 人の), and the English one does not.
	/// </summary>
	public string    sf3_2_8_1CHA;
	public string    sf3_2_8_1INT;
	public string    sf3_2_8_1LOY;
	public string    sf3_2_8_1STR;
	public string    sf3_2_8_1Label2;
	public string    sf3_2_8_1Name;
	public string    sf3_2_8_1MSG;
	public string    sf3_2_8_2Men;
	public string    sf3_2_8_2TRA;
	public string    sf3_2_8_2WEA;
	public string    sf3_2_8_2ARM;
	
	/// <summary>
	/// Name-edit text. Only sEdit, sf3_2_9_1MSG and sf3_2_9_2Label reach labels through Apply. The
	/// four EditGYN pieces are assigned but not written by Apply. They begin or end with spaces and
	/// newlines, so any code joining them with names gets its spacing from these strings, and that
	/// spacing must be kept when editing.
	/// </summary>
	public string    sEdit;
	public string    sf3_2_9_1MSG;
	public string    sf3_2_9_2Label;
	public string    sf3_2_9_2EditGYN1;
	public string    sf3_2_9_2EditGYN2;
	public string    sf3_2_9_2EditGYN_OK1;
	public string    sf3_2_9_2EditGYN_OK2;

	/// <summary>
	/// Prison decision text. sDecision replaces the Edit caption on both prison list cards. sPrison
	/// fills an extra Label child that sits beside the rank caption on each card.
	/// </summary>
	public string    sDecision;
	public string    sf3_2_10_1MSG;
	public string    sPrison;

	/// <summary>
	/// The question shown on the 3-7-0-TrunEndYN panel before moving to the next month.
	/// </summary>
	public string    sf3_7_0Label;

	/// <summary>
	/// Prisoner and successor text. Each prisoner panel uses numbered buttons. On the king panel,
	/// button 1 releases and button 2 beheads. On the other panels, button 1 appoints, button 2
	/// executes and button 3 closes. The gem variant puts sf3_8_1AppointGem on button 1, and its
	/// Yes/No follow-up labels its OK button with sf3_8_1Appoint instead of sOK.
	/// </summary>
	public string   sf3_8_1MSG;
	public string   sf3_8_1free;
	public string   sf3_8_1Behead;
	public string   sf3_8_1PrisonerKingSelect;
	public string   sf3_8_1Appoint;
	public string   sf3_8_1Execution;
	public string   sf3_8_1PrisonerSelect;
	public string   sf3_8_1AppointGem;
	public string   sf3_8_1PrisonerSelectGem;
	public string   sf3_8_2PrisonerSelectGemYN;
	public string   sf3_8_3PrisonerBeheadYN;

	/// <summary>
	/// Gem shop captions for four buttons. Each button gets an amount string as its own label. A
	/// second string goes on the button's Name/Label child: the free text for the first button, and
	/// a price string for the other three. All of these are literal text, and nothing in the code
	/// formats them from numbers.
	/// </summary>
	public string   sf3_9_2GemList1;
	public string   sf3_9_2GemList1Name;
	public string   sf3_9_2GemList2;
	public string   sf3_9_2GemList2Cash;
	public string   sf3_9_2GemList3;
	public string   sf3_9_2GemList3Cash;
	public string   sf3_9_2GemList4;
	public string   sf3_9_2GemList4Cash;

	/// <summary>
	/// In-game menu captions written under objMenuScean. sf4_Lan holds the name of the language in
	/// that language (English, 日本語, 한국어). After any switch, the menu's language button therefore
	/// shows the name of the language now active.
	/// </summary>
	public string	sf4_Help;
	public string 	sf4_Lan;
	public string	sf4_Cre;
	public string	sf4_Exit;
	public string	sf4_GoMain;
	
	//sf4_3_Language
	public string	sf4_3_LanguageG00;
	/// <summary>
	/// Captions for the four buttons under 4-3-LanguageG. G00 and G01 go to the two buttons whose
	/// child names end in KOREA, G02 to the one ending in ENGLISH, and G03 to the one ending in
	/// JAPAN. sf4_3_MSG fills that panel's tx-selectland prompt.
	/// </summary>
	public string	sf4_3_LanguageG01;
	public string	sf4_3_LanguageG02;
	public string	sf4_3_LanguageG03;
	public string	sf4_3_MSG;

	//sf4_5_GameOutYN
	public string    sf4_5_Label;
	/// <summary>
	/// Exit confirmation under 4-5-GameOutYN. Label takes the question and Label 1 the warning. The
	/// dialog's OK button is captioned sf4_Exit rather than sOK, so it reads as the exit action
	/// itself.
	/// </summary>
	public string	 sf4_5_Label1;

	//sf4_5_GameOutYN - Backmenu
	public string    sf4_5Label;
	/// <summary>
	/// Exit-to-main confirmation under 4-5-GameOutYN-Menu. Label and Label 1 take these two
	/// strings, and its OK button is captioned sMain.
	/// </summary>
	public string	 sf4_5Label1;



	/// <summary>
	/// Message pool, sMSG00 through sMSG38. Apply writes none of these to a label, so each one
	/// matters only where the field is read while a message is shown. Many are fragments that begin
	/// with a space or a word that follows a name or number. For example, English sMSG09 starts
	/// with " General." and reads correctly only with a general's name in front.
	/// </summary>
	public string    sMSG00;
	public string    sMSG01;
	public string    sMSG02;
	public string    sMSG03;
	public string    sMSG04;
	public string    sMSG05;
	public string    sMSG06;
	public string    sMSG07;

	public string    sMSG08;
	public string    sMSG09;
	public string    sMSG10;
	public string    sMSG11;
	public string    sMSG12;
	public string    sMSG13;
	
	public string  sMSG14;
	public string  sMSG15;
	public string  sMSG16;
	public string  sMSG17;
	public string  sMSG18;
	public string  sMSG19;
	
	public string	sMSG20;
	public string	sMSG21;
	public string	sMSG22;
	public string	sMSG23;
	public string	sMSG24;
	public string	sMSG25;
	public string	sMSG26;
	public string	sMSG27;
	public string	sMSG28;
	public string	sMSG29;
	public string	sMSG30;
	public string	sMSG31;
	public string	sMSG32;
	public string	sMSG33;
	public string	sMSG34;
	
	public string	sMSG35;
	public string	sMSG36;
	public string	sMSG37;
	public string	sMSG38;
	
	/// <summary>
	/// Two ad-related gem messages. Like the sMSG pool, they are set per language and never written
	/// to a label by Apply.
	/// </summary>
	public string	sGemMSG00;
	public string	sGemMSG01;
	
	
	//Battle
	public string	sB3_0_Llabel;

	/// <summary>
	/// Battle-scene text for objBattleScean: the attack and defense team captions, the food,
	/// generals, gold and men column headers, and the two turn banners. sB3_4Def goes to the label
	/// named Turn-blue and sB3_4Att to Turn-red. So the blue banner announces the defending side's
	/// turn and the red banner the attacking side's.
	/// </summary>
	public string	sB3_1_1_1Att;
	public string	sB3_1_1_1Def;
	
	public string   sB3_2_Food;
	public string   sB3_2_Gen;
	public string   sB3_2_Gold;
	public string   sB3_2_Men;
	
	public string   sB3_4Def;
	public string   sB3_4Att;
	
	/// <summary>
	/// The question on the battle 6_msgbox. That box's two buttons take sOK and sCancel.
	/// </summary>
	public string	sB6_TurnEnd;
	
	/// <summary>
	/// Captions for the bn-BattleEnd and bn-TurnEnd buttons that sit directly under objBattleScean.
	/// </summary>
	public string   sB_bn_BattleEnd;
	public string   sB_bn_TurnEnd;
	
	/// <summary>
	/// Battle messages sBMSG00 to sBMSG11, which Apply does not write. Several contain one half of
	/// a pair of double quotes, escaped in source as a backslash before the quote, so the quotes
	/// match only when the pieces are joined around a name. In English, sBMSG00 + X + sBMSG01
	/// gives: My name is "X", a newline, then Let's go to fight!!
	/// </summary>
	public string	sBMSG00;
	public string	sBMSG01;
	public string	sBMSG02;
	public string	sBMSG03;
	public string	sBMSG04;
	public string	sBMSG05;
	public string	sBMSG06;
	public string	sBMSG07;
	public string	sBMSG08;
	public string	sBMSG09;
	public string	sBMSG10;
	public string	sBMSG11;
		
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Switches the whole interface to English in three steps: record language code 2 through
	/// csSaveData, overwrite every text field, then call Apply to push the fields onto labels.
	/// Japanese and Korean follow the same order. Any field a language method leaves out keeps the
	/// text of whichever language ran before it.
	/// </summary>
	internal void English()
	{
		// GameObject.Find returns null when no active object named csSaveData exists. The
		// GetComponent call then throws before any field is touched, and the interface stays
		// entirely in its previous language. The codes passed by the three methods are 1 for
		// Korean, 2 for English and 3 for Japanese.
		GameObject.Find ("csSaveData").GetComponent<csSaveData> ().SaveCheckLanguage (2);

		//SelectScean
		sCancel = "Cancel";
		sOK = "OK";
		sMain = "Go to Main";
		sNext = "Next";
		sClose = "Close";
		// Each stat caption ends with " : ", and all three languages keep that ending. A row
		// therefore has the same caption-then-separator shape whichever language is active.
		sName = "Name : ";
		sRank = "Rank : ";
		sInt = "INT : ";
		sStr = "STR : ";
		sCha = "CHA : ";
		sSol = "MAN : ";
		sWea = "Weapons : ";
		sTra = "TRA : ";
		sWeaP = "WEA : ";
		sLoy = "LOY : ";
		sSelect = "Select";
		sMove = "Move";
		sMoveP = "Move :";
		//game start
		sf1_0_0NewGame = "New Game";
		sf1_0_0ContinueGame = "Continue Game";
		sf1_0_0ExitGame = "Exit Game";
		// The \n sequences break lines inside the label. This intro is split across sf1_0_1Label
		// and sf1_0_1Label1, which Apply writes to two different labels on the same dialog.
		sf1_0_1Label = "Start a new game.\nEvery time a new start\nGenerals are placed. At random\n";
		sf1_0_1Label1 = "\n\n\nCaution!! The stored data disappears.";
		sf1_0_2Label = "Saved games\nAre you sure you want to continue?";
		sf1_0_3Label = "Are you sure you want to quit the game?";
		
		sf2_0_Auto = "AI Playing...";
		sf2_0_Gem = "Free\nGems";
		sf2_0_MSG = "Select the command area.";
		sf2_0_MSGWar = "area\nOutbreak of war !!!";
		sf2_0_WTurn1 = "\n\n\nAuto saved.";
		// Apply appends this directly after the month number. With csData.nMonth at 7, the second
		// row of the date label reads 7M in English. The same month reads 7月 after Japanese and 7월
		// after Korean.
		sf2_0_Month = "M";
		sf2_0_3Label = "Starting with the selected monarch?";
		sf2_0_3INT = "INT : ";
		sf2_0_3STR = "STR : ";
		sf2_0_3CHA = "CHA : ";
		
		sf2_3_0_Label = "The enemy area.";
		sf2_3_0_Move = "Move";
		sf2_3_0_Attack = "Attack";
		// \n splits the caption over two rows. Apply writes this same string to the land info
		// button and to the root bn-NextMonth button, so both always match.
		sf2_3_0_NextMonth = "Next\nMonth.>>>";
		sf2_3_0_Gsorting = "Sorting";
		sf2_3_0_Ginfo = "Info";
		sf2_3_0_Gedit = "Name\nEdit";
		sf2_3_0_Prison ="Prison";
		sf2_3_0_Gav = "Gav : ";
		sf2_3_0_King = "King : ";
		sf2_3_0_POP ="Population : ";
		sf2_3_0_SOL = "Soldier : ";
		sf2_3_0_GEN = "Generals : ";
		sf2_3_0_PRI = "Prisoner : ";
		sf2_3_0_LOY = "Loy : ";
		sf2_3_0_GOLD = "Gold : ";
		sf2_3_0_FOOD = "Food : ";
		
		sf3_1_1MSG = "Please select the generals move.";
		sf3_1_2Movegold = "Move Gold : ";
		sf3_1_2Movefood = "Move Food : ";
		sf3_1_2Gold = "Gold : ";
		sf3_1_2Food = "Food : ";
		sf3_1_2MSG = "Please select the move gold and food.";
		sf3_1_3Area = "Area : ";
		sf3_1_3Gen = "Generals : ";
		sf3_1_3Gold = "Gold : ";
		sf3_1_3Food = "Food : ";
		sf3_1_3MSG =  "Can you move?";
		
		sf3_2_1MSG = "Please select the generals out on the battlefield.";
		sf3_2_1Label = "Join the battle";
		sf3_2_2Attackgold =  "War chest : ";
		sf3_2_2Attackfood = "War food : ";
		sf3_2_2MSG =  "Please choose the gold and food for the war.";
		
		// Header for the strength row on all ten list slots, five in the attack list and five in
		// the defense list. Angle brackets are part of the text in every language.
		sf3_2_3STR = "<STR>";
		sf3_2_3MSG = "Please make up your mind the role.";
		
		sf3_2_4Area = "Attack area : ";
		sf3_2_4Gen = "Generals : ";
		sf3_2_4Gold = "Gold : ";
		sf3_2_4Food = "Food : ";
		sf3_2_4TopName = "Commanders";
		sf3_2_4TopName2 = "Single combat";
		sf3_2_4MSG = "Are you sure you want to attack?";
		
		sf3_2_8_1CHA = "CHA\n(Sorting)";
		sf3_2_8_1INT = "INT\n (Sorting)";
		sf3_2_8_1LOY = "LOY\n(Sorting)";
		sf3_2_8_1STR = "STR\n(Sorting)";
		sf3_2_8_1Label2 = "Generals.";
		sf3_2_8_1Name = "Name";
		sf3_2_8_1MSG = "The generals stationed in the current area.";
		sf3_2_8_2Men = "Soldier";
		sf3_2_8_2TRA = "Traing";
		sf3_2_8_2WEA = "Weapon";
		sf3_2_8_2ARM = "WEA";
		
		sEdit = "Name\nEdit";
		sf3_2_9_1MSG = "Select the generals to change the name.";
		// The cost 300 is written into the text itself here and in EditGYN2, AppointGem and
		// PrisonerSelectGemYN, in all three languages. Changing the displayed cost means editing
		// each of those strings in each language method.
		sf3_2_9_2Label = "The new name\nPlease enter!\n     300\nis consumed.";
		sf3_2_9_2EditGYN1 = " To ";
		sf3_2_9_2EditGYN2 = "\n  You should change the name?\n300 Gems is used";
		sf3_2_9_2EditGYN_OK1 = " To ";
		sf3_2_9_2EditGYN_OK2 = "\n The name change.";
		
		sDecision = "Decision";
		sf3_2_10_1MSG = "Please select the generals to make a decision.";
		sPrison = "Prison";
		
		sf3_7_0Label = "End the state command,\nWould you like to go next month?";
		
		sf3_8_1MSG = "Please select the generals get the throne.";
		sf3_8_1free = "Release";
		sf3_8_1Behead = "behead";
		sf3_8_1PrisonerKingSelect = "Enemy country's monarch.\nPlease get off the disposal.";
		sf3_8_1Appoint = "Appoint";
		sf3_8_1Execution  =  "Execution";
		sf3_8_1PrisonerSelect = "The captive generals.\nPlease get off the disposal.";
		sf3_8_1AppointGem = "Appoint Force\n(300 Gem)";
		sf3_8_1PrisonerSelectGem = "True Generals do not serve the two monarchs.\nI'd rather kill me.";
		sf3_8_2PrisonerSelectGemYN = "300 using,\nWant appointment?";
		sf3_8_3PrisonerBeheadYN = "The captive generals.\nExecute a prisoner?";

		sf3_9_2GemList1 = "Gem\n30\n(AD)";
		sf3_9_2GemList1Name = "Free";
		sf3_9_2GemList2 = "Gem\n800";
		// Prices are plain strings. The English and Japanese methods carry the same dollar text,
		// while Korean carries its own amounts. Nothing converts between them.
		sf3_9_2GemList2Cash = "$ 1.99";
		sf3_9_2GemList3 = "Gem\n2,000";
		sf3_9_2GemList3Cash = "$ 2,99";
		sf3_9_2GemList4 = "Gem\n4,000";
		sf3_9_2GemList4Cash = "$ 4,99";
		
		//Memu 4
		sf4_Help = "Help";
		// sf4_Lan names the language in its own form, here English. The menu button captioned with
		// it therefore always names the active language.
		sf4_Lan = "English";
		sf4_Cre = "CREDITS";
		sf4_Exit = "Game Exit";
		sf4_GoMain = "Save as main";
		//sf4_3_Language
		sf4_3_LanguageG00 = "Korean name (virtual)";
		sf4_3_LanguageG01 = "Korean name (original)";
		sf4_3_LanguageG02 = "English name";
		sf4_3_LanguageG03 = "Japanese names";
		sf4_3_MSG = "Select the type the name of the general, please.";
		//sf4_5_GameOutYN
		sf4_5_Label = "Now, exit the game, do you want?\n\n";
		sf4_5_Label1 = "\nIf you quit now,\nplaying records will not be saved.";
		//sf4_5_GameOutYN - Backmenu
		sf4_5Label = "Exit the game, and\nOn the main screen to move?\n";
		sf4_5Label1 = "\n\n<< Auto Saved.>>";
		
		// Apply copies sGen from this block into csData.sPos. The other four words here are
		// assigned but not written to any label by Apply.
		sKing = "King";
		sGav = "Governor";
		sGen = "General";
		sYear = "Year";
		sMonth = "Month";
		
		sMSG00 = "It must remain at least two generals in the area.";
		sMSG01 = "Please select the generals move.";
		sMSG02 = "There are no movable area.";
		sMSG03 = "Please select the area you want to move.";
		sMSG04 = "Commanders and single combat generals are required.\nPlease select at least two generals";
		sMSG05 = "There is no attack possible area.";
		sMSG06 = "You can choose up to five people.";
		sMSG07 = "Please select the area you want to attack.";
		
		// These start with a space and read as the words that follow a general's name, for example
		// a name followed by " General." and the rest of the sentence. Leave the leading space in
		// place, or the name runs into the text.
		sMSG08 = " General.\nThe new monarch\nwould you decide?";
		sMSG09 = " General.\nBecome a new monarch.";
		sMSG10 = " General.\nI pledge allegiance.";
		sMSG11 = " General.\nIn the sky became a star.";
		sMSG12 = " General.\nSuccessful appointment.";
		sMSG13 = "There is no prisoner in this area.";
		
		sMSG14 = " Monarchs.\nIt succeeded in conquering the world.";
		sMSG15 = "Congratulations to conquer the world.";
		sMSG16 = "I'm sure it will all your dreams come true.";
		sMSG17 = "Please govern in a peaceful world.";
		sMSG18 = "Just a little inconvenient that there was no battle.";
		sMSG19 = "For a long time was a great reign.\nThanks to have peace on earth.\n\nIt will forever be remembered as a great monarch to those future generations.\n.\n.\nFINE~~";
		
		// sMSG21, sMSG26 and sMSG27 begin with a space or a word that follows a country or area
		// number. sMSG22 and sMSG24/25 likewise surround a month number and a gem total.
		sMSG20 = "Other countries in progress.";
		sMSG21 = " Area, in progress";
		sMSG22 = "M";
		sMSG23 = "The resources and history of the country has increased.";
		sMSG24 = "Gems:  ";
		sMSG25 = " It has been increased.";
		sMSG26 = " Area\nOutbreak of war !!!";
		sMSG27 = " Area";
		sMSG28 = " army.\nIt was successfully attacked.";
		sMSG29 = " army.\nIt succeeded in defending";
		sMSG30 = "It has destroyed the country.\nGo to the main screen.";
		sMSG31 = "\nYour country has completely disappeared from history.";
		sMSG32 = " died.\nPlease select the generals get the throne.";
		sMSG33 = " died.\nGod's will and other dead.";
		sMSG34 = "Please select the country you want to start.";
		
		sMSG35 = "The gold and enough food.\nThere could be defeated in battle.";
		sMSG36 = "Thank you for a generous grace.\nI'll help at any time later.";
		sMSG37 = "This time, only not luck.\nWell ..\nLet's not see each other in next battle.";
		sMSG38 = "Unchain me and I'm amazed you.\nBut will regret this.\nI'll never forget this disgrace!";
		
		sGemMSG00 = "Unable to show ad.\nThe ad placement zone ($0) is not ready.";
		sGemMSG01 = "Unable to show ad.\nEnd watch should increase this gem.";
		
		
		//Battle
		sB3_0_Llabel = "AI Playing...\n<< Auto Combat >>";
		
		sB3_1_1_1Att = "< Attack >";
		sB3_1_1_1Def = "< Defense >";
		
		sB3_2_Food = "FOOD";
		sB3_2_Gen = "Generals";
		sB3_2_Gold = "GOLD";
		sB3_2_Men = "MAN";
		
		sB3_4Def = "DEFENSE TURN !!";
		sB3_4Att = "ATTACK TURN !!";
		
		sB6_TurnEnd = "Go to the next turn?";
		
		sB_bn_BattleEnd = "Battle End";
		sB_bn_TurnEnd = "Turn End";
		
		// Pieces that open or close a quoted name. sBMSG00 and sBMSG11 end with an opening quote.
		// sBMSG01, 02 and 07 to 09 begin with the closing quote, so each pairs with one of the
		// openers around a name.
		sBMSG00 = "My name is \"";
		sBMSG01 = "\"\nLet's go to fight!!";
		sBMSG02 = "\"\nI'll send me to hell";
		sBMSG03 = "Attack Team\nBe short of provisions\nDefeat.";
		sBMSG04 = "Defense Team\nBe short of provisions\nDefeat.";
		sBMSG05 = "It was a month after the battle.\nAttack Team Defeat.";
		sBMSG06 = "A draw.";
		sBMSG07 = "\". Victory.\n\n";
		sBMSG08 = "\". It became the captive.";
		sBMSG09 = "\"\nIt was occupied.\n\n";
		sBMSG10 = "The battle ends.";
		sBMSG11 = "Enemy of the colon \"";


		// Apply only reads fields, so it must come after every assignment. Called earlier, it
		// would push the previous language's strings onto the labels.
		Apply ();
	}
	
	/// <summary>
	/// The same three steps as English, with language code 3 and Japanese text. Each field left
	/// unassigned here keeps whatever the last language method stored in it.
	/// </summary>
	internal void Japanese()
	{
		// Records code 3. If no active csSaveData object is found, this call throws and nothing
		// below runs.
		GameObject.Find ("csSaveData").GetComponent<csSaveData> ().SaveCheckLanguage (3);
		
		//SelectScean
		sCancel = "キャンセル";
		sOK = "確認";
		sMain = "メインに";
		sNext = "次";
		sClose = "閉じる";
		sName = "名前 : ";
		sRank = "職位 : ";
		sInt = "知力 : ";
		sStr = "武力 : ";
		sCha = "魅力 : ";
		sSol = "軍事数 : ";
		sWea = "兵器数 : ";
		sTra = "訓練度 : ";
		sWeaP = "武装度 : ";
		sLoy = "忠誠度 : ";
		sSelect = "選択";
		sMove = "移動";
		sMoveP = "移動力 :";
		//game start
		sf1_0_0NewGame = "新しいゲーム";
		sf1_0_0ContinueGame = "ロード";
		sf1_0_0ExitGame = "ゲーム終了";
		sf1_0_1Label = "新たなゲームを開始します。\n新たに開始するたびに\n無作為で武将が配置されます。\n";
		sf1_0_1Label1 = "\n\n\n注意!!保存されたデータは消えます。";
		sf1_0_2Label = "保存されたゲームを\n続けてしますか。";
		sf1_0_3Label = "ゲームを終了しますか?";
		
		sf2_0_Auto = "自動進行中。";
		sf2_0_Gem = "無料\n宝石";
		sf2_0_MSG = "命令地域を選択してください。";
		sf2_0_MSGWar = "番地域\n戦争発生!!!";
		sf2_0_WTurn1 = "\n\n\n自動保存されました。";
		// Japanese month suffix. With nMonth 3, the date label's second row reads 3月.
		sf2_0_Month = "月";
		sf2_0_3Label = "選択された君主としてスタートしますか。";
		sf2_0_3INT = "知力 : ";
		sf2_0_3STR = "武力 : ";
		sf2_0_3CHA = "魅力 : ";
		
		sf2_3_0_Label = "敵国の地域です。";
		sf2_3_0_Move = "移動";
		sf2_3_0_Attack = "攻撃";
		sf2_3_0_NextMonth = "来月に\n移動.>>>";
		sf2_3_0_Gsorting = "武将\n整列";
		sf2_3_0_Ginfo = "軍事\n情報";
		sf2_3_0_Gedit = "名前\n変更";
		sf2_3_0_Prison ="刑務所";
		sf2_3_0_Gav = "太守 : ";
		sf2_3_0_King = "君主 : ";
		sf2_3_0_POP ="人口 : ";
		sf2_3_0_SOL = "兵士 : ";
		sf2_3_0_GEN = "武将 : ";
		sf2_3_0_PRI = "捕虜武将 : ";
		sf2_3_0_LOY = "忠誠度 : ";
		sf2_3_0_GOLD = "金 : ";
		sf2_3_0_FOOD = "食糧 : ";
		
		sf3_1_1MSG = "移動する武将を選択してください。";
		sf3_1_2Movegold = "移動金 : ";
		sf3_1_2Movefood = "移動食料 : ";
		sf3_1_2Gold = "全体金 : ";
		sf3_1_2Food = "全食糧 : ";
		sf3_1_2MSG = "移動させる金と食糧を選択してください。";
		sf3_1_3Area = "移動位置 : ";
		sf3_1_3Gen = "移動武将 : ";
		sf3_1_3Gold = "移動金 : ";
		sf3_1_3Food = "移動食料 : ";
		sf3_1_3MSG =  "移動しますか。";
		
		sf3_2_1MSG = "戦闘に参加する武将を選択してください。";
		sf3_2_1Label = "戦闘\n参加";
		sf3_2_2Attackgold =  "出場、金 : ";
		sf3_2_2Attackfood = "出場の食糧 : ";
		sf3_2_2MSG =  "戦闘に使用する金と食糧を選択してください。";
		
		sf3_2_3STR = "<武力>";
		sf3_2_3MSG = "武将の役割を決定してください";
		
		sf3_2_4Area = "攻撃位置 : ";
		sf3_2_4Gen = "攻撃武将 : ";
		sf3_2_4Gold = "金 : ";
		sf3_2_4Food = "食糧 : ";
		sf3_2_4TopName = "指揮官";
		sf3_2_4TopName2 = "一騎打ち";
		sf3_2_4MSG = "攻撃しますか。";
		
		sf3_2_8_1CHA = "魅力 (整列)";
		sf3_2_8_1INT = "知力 (整列)";
		sf3_2_8_1LOY = "忠誠度(整列)";
		sf3_2_8_1STR = "武力 (整列)";
		sf3_2_8_1Label2 = "人の武将があります。";
		sf3_2_8_1Name = "名前";
		sf3_2_8_1MSG = "現在の地域に駐留する武将です。";
		sf3_2_8_2Men = "軍事数";
		sf3_2_8_2TRA = "訓練度";
		sf3_2_8_2WEA = "兵器数";
		sf3_2_8_2ARM = "武装度";
		
		sEdit = "名前\n変更";
		sf3_2_9_1MSG = "修正する武将を選択してください。";
		// The Japanese text also carries the literal 300 cost. It matches the cost written into
		// EditGYN2 below and into the appointment strings.
		sf3_2_9_2Label = "新しい名前を\n入力してください!\n     300この\n消耗されます。";
		sf3_2_9_2EditGYN1 = " 武将の名前を\n";
		sf3_2_9_2EditGYN2 = " に変更しますか。\n300が必要です。";
		sf3_2_9_2EditGYN_OK1 = " 武将の名前が\n";
		sf3_2_9_2EditGYN_OK2 = " 武将に変更になりました。";
		
		sDecision = "判決";
		sf3_2_10_1MSG = "判決を下す武将を選択してください。";
		sPrison = "捕虜";
		
		sf3_7_0Label = "国家命令を終了し、\n次の月に移動しますか。";
		
		sf3_8_1MSG = "後継者を選択してください。";
		sf3_8_1free = "捕虜を放す";
		sf3_8_1Behead = "首を取る";
		sf3_8_1PrisonerKingSelect = "敵国の君主です。\n処分を下してください。";
		sf3_8_1Appoint = "登用";
		sf3_8_1Execution  =  "処刑";
		sf3_8_1PrisonerSelect = "捕虜武将です。\n処分を下してください。";
		sf3_8_1AppointGem = "強制登用\n(300 Gem)";
		sf3_8_1PrisonerSelectGem = "真の武将は二人の君主に仕えない。\nいっそ私を殺せ。";
		sf3_8_2PrisonerSelectGemYN = "300使用して\n登用しますか。";
		sf3_8_3PrisonerBeheadYN = "捕虜の武将を\n処刑しますか。";
		
		// Gem amounts are written with the Japanese counter 個. The price captions below are the
		// same dollar strings as in English.
		sf3_9_2GemList1 = "宝石\n30個\n(広告)";
		sf3_9_2GemList1Name = "無料";
		sf3_9_2GemList2 = "宝石\n800個";
		sf3_9_2GemList2Cash = "$ 1.99";
		sf3_9_2GemList3 = "宝石\n2,000個";
		sf3_9_2GemList3Cash = "$ 2,99";
		sf3_9_2GemList4 = "宝石\n4,000個";
		sf3_9_2GemList4Cash = "$ 4,99";
		
		//Memu 4
		sf4_Help = "ヘルプ";
		sf4_Lan = "日本語";
		sf4_Cre = "CREDITS";
		sf4_Exit = "ゲーム終了";
		sf4_GoMain = "保存後メインに";
		//sf4_3_Language
		sf4_3_LanguageG00 = "韓国語の名前(仮想)";
		sf4_3_LanguageG01 = "韓国語の名前(歴史)";
		sf4_3_LanguageG02 = "英語の名前";
		sf4_3_LanguageG03 = "日本語の名前";
		sf4_3_MSG = "武将の名前の言語を選択してください。";
		//sf4_5_GameOutYN
		sf4_5_Label = "現在ゲームを終了しますか?\n\n";
		sf4_5_Label1 = "\n今終了すると、\nプレイの記録が保存されません。";
		//sf4_5_GameOutYN - Backmenu
		sf4_5Label = "ゲームを終了して\n開始画面に移動しますか。\n";
		// The second label of the exit-to-main dialog. Its leading newlines move the saved notice
		// down within that label.
		sf4_5Label1 = "\n\n<< セーブなりました >>";
		
		sKing = "君主";
		sGav = "太守";
		sGen = "武将";
		sYear = "年";
		sMonth = "月";
		
		sMSG00 = "地域には、少なくとも二人の武将は残っている必要があります。";
		sMSG01 = "移動武将を選択してください。";
		sMSG02 = "移動可能な地域がありません。";
		sMSG03 = "移動地域を選択してください。";
		sMSG04 = "指揮官と一騎打ち武将が必要になります。\n 二人以上の武将を選択してください。";
		sMSG05 = "攻撃可能な地域がありません。";
		sMSG06 = "最大五人まで選択することができます。";
		sMSG07 = "攻撃する地域を選択してください。";
		
		sMSG08 = " 武将。\n新たな君主と\n決定しますか。";
		sMSG09 = " 武将。\n新たな君主がなりました。";
		sMSG10 = " 武将。\n忠誠を宣誓しました。";
		sMSG11 = " 武将。\n空の星になりました。";
		sMSG12 = " 武将。\n登用になりました。";
		sMSG13 = "現在、地域に\n収監された砲で武将がありません。";
		
		sMSG14 = " 君主は\n世界を統一するのに成功した。";
		sMSG15 = "世界征服をおめでとうございます。";
		sMSG16 = "君主が成功すると信じていました。";
		sMSG17 = "平和な王国を作ってください。";
		sMSG18 = "もう戦闘がないというの寂しいです。";
		sMSG19 = "長い時間が過ぎている間にも\n正しくまっすぐな統治によって\n地球は太平盛大を成し遂げたし\n\n後世に手本となる君主として\n永遠に残ったという。\n.\n.\nFINE~~";
		
		
		sMSG20 = "他の国家命令進行中";
		sMSG21 = "回国家命令進行中";
		sMSG22 = "月になりました。";
		sMSG23 = "占領地域の資源及び兵力が増加しました。";
		sMSG24 = "宝石が ";
		sMSG25 = " に増えました。";
		sMSG26 = "番地域\n戦争発生!!!";
		sMSG27 = "番地域で";
		sMSG28 = "軍隊が攻撃に成功しました。";
		sMSG29 = "軍隊が防衛に成功しました。";
		sMSG30 = "国家が滅亡しました。\n開始画面に戻ります。";
		sMSG31 = " 君主の国は\n歴史の中から消えました。\n永遠に.....";
		sMSG32 = " 君主が\n戦死しました。\n後継者を選択してください。";
		sMSG33 = " 君主が\n天寿を享受できないで\n死亡しました。";
		sMSG34 = "開始を希望する国を選択してください。";
		
		sMSG35 = "戦闘に必要な金や食糧が不足します。\n物資不足で戦闘に敗北する恐れがあります。";
		sMSG36 = "寛大な恩恵に感謝します。\n後日、役に立つことがありそうです。";
		sMSG37 = "今回は運がなかっただけだ。\nうん...\n次の戦闘では会わないましょう。";
		sMSG38 = "私を解いてくれるなんて。\nしかし、すぐに後悔するようになるだろう\nこの恥辱は忘れない!!";
		
		sGemMSG00 = "現在無料広告を利用できません。\nしばらく後、再び試みてください!!!";
		sGemMSG01 = "広告視聴が取り消されました。\n最後までシチョンハショだ宝石が追加されます。";
		
		
		//Battle
		sB3_0_Llabel = "自動進行中。\n<< 戦闘中 >>";
		
		sB3_1_1_1Att = "< 攻撃 >";
		sB3_1_1_1Def = "< 防衛 >";
		
		sB3_2_Food = "食糧";
		sB3_2_Gen = "武将";
		sB3_2_Gold = "金";
		sB3_2_Men = "兵士";
		
		sB3_4Def = "防衛軍隊の順!!";
		sB3_4Att = "攻撃軍隊の順!!";
		
		sB6_TurnEnd = "全体命令を終えて\n次の手順を進行しますか。";
		
		sB_bn_BattleEnd = "戦闘終了";
		sB_bn_TurnEnd = "命令終了";
		
		sBMSG00 = "私の名前は \"";
		sBMSG01 = "\"\n\n勝負を決めてみよう。";
		sBMSG02 = "\"\n\nあの世に送ってやる。";
		sBMSG03 = "攻撃チーム食糧が\n不足します。\n攻撃チームが\n敗北しました。";
		sBMSG04 = "防衛チームの食糧が\n不足します。\n防衛チームが\n敗北しました。";
		sBMSG05 = "戦闘時間が\n超過しました。\n攻撃チームが\n敗北しました。";
		sBMSG06 = "引き分けです。";
		sBMSG07 = "\"武将が勝利しました。\n\n";
		sBMSG08 = "\"武将を捕虜として逮捕した。";
		sBMSG09 = "\"武将が\n本性を獲得しました。\n\n";
		sBMSG10 = "戦闘が終了なります。";
		sBMSG11 = "敵軍の大将 \"";
		
		
		// As in English, Apply runs last so that the labels take the Japanese strings just
		// assigned.
		Apply ();
	}
	
	/// <summary>
	/// The same three steps again, with language code 1 and Korean text. Several Korean button
	/// captions put a space between syllables, for example 확 인, so button text widths differ
	/// between languages on the same label.
	/// </summary>
	internal void Korean()
	{
		// Records code 1. A missing csSaveData object stops the switch here, before any Korean
		// text is assigned.
		GameObject.Find ("csSaveData").GetComponent<csSaveData> ().SaveCheckLanguage (1);

		//SelectScean
		sCancel = "취 소";
		sOK = "확 인";
		sMain = "메인으로";
		sNext = "다 음";
		sClose = "닫 기";
		sName = "이름 : ";
		sRank = "직위 : ";
		sInt = "지력 : ";
		sStr = "무력 : ";
		sCha = "매력 : ";
		sSol = "군사 수 : ";
		sWea = "무기 수 : ";
		sTra = "훈련도 : ";
		sWeaP = "무장도 : ";
		sLoy = "충성도 : ";
		sSelect = "선택";
		sMove = "이동";
		sMoveP = "이동력 :";
		//game start
		sf1_0_0NewGame = "새로 시작";
		sf1_0_0ContinueGame = "이어 하기";
		sf1_0_0ExitGame = "게임 종료";
		sf1_0_1Label = "새로운 게임을 시작합니다.\n새로 시작할때 마다\n랜덤으로 장수들이 배치 됩니다.\n";
		sf1_0_1Label1 = "\n\n\n주의!! 저장된 데이터는 사라집니다.";
		sf1_0_2Label = "저장된 게임을\n이어 하시겠습니까?";
		sf1_0_3Label = "게임을 종료 하시겠습니까?";
		
		sf2_0_Auto = "자동 진행 중...";
		sf2_0_Gem = "무료\n보석";
		sf2_0_MSG = "명령지역을 선택하세요.";
		sf2_0_MSGWar = "번 지역\n전쟁 발생 !!!";
		sf2_0_WTurn1 = "\n\n\n자동 저장되었습니다.";
		// Korean month suffix. With nMonth 12, the date label's second row reads 12월.
		sf2_0_Month = "월";
		sf2_0_3Label = "선택된 군주로 시작하시겠습니까?";
		sf2_0_3INT = "지력 : ";
		sf2_0_3STR = "무력 : ";
		sf2_0_3CHA = "매력 : ";
		
		sf2_3_0_Label = "적국의 지역입니다.";
		sf2_3_0_Move = "이동";
		sf2_3_0_Attack = "공격";
		sf2_3_0_NextMonth = "다음 달로\n이동.>>>";
		sf2_3_0_Gsorting = "장수\n정렬";
		sf2_3_0_Ginfo = "군사\n정보";
		sf2_3_0_Gedit = "이름\n변경";
		sf2_3_0_Prison ="감옥";
		sf2_3_0_Gav = "태수 : ";
		sf2_3_0_King = "군주 : ";
		sf2_3_0_POP ="인구 : ";
		sf2_3_0_SOL = "병사 : ";
		sf2_3_0_GEN = "장수 : ";
		sf2_3_0_PRI = "포로 장수 : ";
		sf2_3_0_LOY = "충성도 : ";
		sf2_3_0_GOLD = "금 : ";
		sf2_3_0_FOOD = "식량 : ";
		
		sf3_1_1MSG = "이동할 장군을 선택해 주세요.";
		sf3_1_2Movegold = "이동 금 : ";
		sf3_1_2Movefood = "이동 식량 : ";
		sf3_1_2Gold = "전체 금 : ";
		sf3_1_2Food = "전체 식량 : ";
		sf3_1_2MSG = "이동할 골드와 식량을 선택해 주세요.";
		sf3_1_3Area = "이동 위치 : ";
		sf3_1_3Gen = "이동 장수 : ";
		sf3_1_3Gold = "이동 골드 : ";
		sf3_1_3Food = "이동 식량 : ";
		sf3_1_3MSG = "이동 하시겠습니까?";
		
		sf3_2_1MSG = "전투에 참여할 장군을 선택해 주세요.";
		sf3_2_1Label = "전투\n참가";
		sf3_2_2Attackgold =  "출전 금 : ";
		sf3_2_2Attackfood = "출전 식량 : ";
		sf3_2_2MSG =  "전투에 사용할 골드와 식량을 선택해 주세요.";
		
		sf3_2_3STR = "<무력>";
		sf3_2_3MSG = "장수의 역할을 결정 해주세요";
		
		sf3_2_4Area = "공격 위치 : ";
		sf3_2_4Gen = "공격 장수 : ";
		sf3_2_4Gold = "골드 : ";
		sf3_2_4Food = "식량 : ";
		sf3_2_4TopName = "지휘관";
		sf3_2_4TopName2 = "일기토";
		sf3_2_4MSG = "공격 하시겠습니까?";
		
		sf3_2_8_1CHA = "매력 (정렬)";
		sf3_2_8_1INT = "지력 (정렬)";
		sf3_2_8_1LOY = "충성도(정렬)";
		sf3_2_8_1STR = "무력 (정렬)";
		sf3_2_8_1Label2 = "명의 장군이 있습니다.";
		sf3_2_8_1Name = "이 름";
		sf3_2_8_1MSG = "현재 지역에 주둔하는 장군들 입니다.";
		sf3_2_8_2Men = "군사 수";
		sf3_2_8_2TRA = "훈련도";
		sf3_2_8_2WEA = "무기 수";
		sf3_2_8_2ARM = "무장도";
		
		sEdit = "이름\n변경";
		sf3_2_9_1MSG = "수정할 장수를 선택해 주세요.";
		sf3_2_9_2Label = "새 이름을\n입력해주세요!\n     300 이 \n소모됩니다.";
		sf3_2_9_2EditGYN1 = " 장수의 이름을\n";
		sf3_2_9_2EditGYN2 = " 장수로 변경 하길 원하십니까?\n300 이 사용됩니다.";
		sf3_2_9_2EditGYN_OK1 = " 장수의 이름이\n";
		sf3_2_9_2EditGYN_OK2 = " 장수로 변경 되었습니다.";
		
		sDecision = "판결";
		sf3_2_10_1MSG = "판결을 내릴 장수를 선택해 주세요.";
		sPrison = "포로";
		
		sf3_7_0Label = "국가 명령을 종료하고\n다음 달로 이동 하시겠습니까?";
		
		sf3_8_1MSG = "후계자를 선택해 주세요.";
		sf3_8_1free = "풀어준다";
		sf3_8_1Behead = "목을벤다";
		sf3_8_1PrisonerKingSelect = "적국의 군주입니다.\n처분을 내려 주십시오.";
		sf3_8_1Appoint = "등 용";
		sf3_8_1Execution  =  "처 형";
		sf3_8_1PrisonerSelect = "포로 장수입니다.\n처분을 내려 주십시오.";
		sf3_8_1AppointGem = "강제 등용\n(300 Gem)";
		sf3_8_1PrisonerSelectGem = "진정한 장수는 두 명의 군주를 섬기지 않는다.\n차라리 나를 죽여라.";
		sf3_8_2PrisonerSelectGemYN = "300 사용해서\n등용하시겠습니까?";
		sf3_8_3PrisonerBeheadYN = "포로 장수를\n처형 하시겠습니까?";
		
		sf3_9_2GemList1 = "보석\n30 개\n(광고)";
		sf3_9_2GemList1Name = "무 료";
		sf3_9_2GemList2 = "보석\n800 개";
		// In source, the doubled backslash is an escape and shows as a single backslash character
		// before the amount. The three price strings use the same form.
		sf3_9_2GemList2Cash = "\\ 1,990";
		sf3_9_2GemList3 = "보석\n2,000 개";
		sf3_9_2GemList3Cash = "\\ 2,990";
		sf3_9_2GemList4 = "보석\n4,000 개";
		sf3_9_2GemList4Cash = "\\ 4,990";
		
		//Memu 4
		sf4_Help = "도움말";
		sf4_Lan = "한국어";
		sf4_Cre = "CREDITS";
		sf4_Exit = "게임 종료";
		sf4_GoMain = "저장 후 메인 으로";
		//sf4_3_Language
		sf4_3_LanguageG00 = "한국어 이름 (가상)";
		sf4_3_LanguageG01 = "한국어 이름 (오리지널)";
		sf4_3_LanguageG02 = "영어 이름";
		sf4_3_LanguageG03 = "일본어 이름";
		sf4_3_MSG = "장수 이름 종류를 선택해 주세요.";
		//sf4_5_GameOutYN
		sf4_5_Label = "지금 게임을 종료 하시겠습니까?\n\n";
		// The Korean warning text differs in wording from the English and Japanese versions. Each
		// language's string is independent, and Apply writes whichever one is current.
		sf4_5_Label1 = "\n한달이 지나지 않으면\n플레이 기록이  저장이 되지 않습니다.";
		//sf4_5_GameOutYN - Backmenu
		sf4_5Label = "게임을 종료하고\n메인화면으로 이동 하시겠습니까?\n";
		sf4_5Label1 = "\n\n<< 저장 되었습니다 >>";
		
		sKing = "군주";
		sGav = "태수";
		sGen = "장수";
		sYear = "년";
		sMonth = "월";
		
		sMSG00 = "지역에 최소 2명의 장수는 남아있어야 합니다.";
		sMSG01 = "이동할 장수를 선택해 주세요";
		sMSG02 = "이동 가능한 지역이 없습니다.";
		sMSG03 = "이동할 지역을 선택해 주세요.";
		sMSG04 = "지휘관과 일기토 장수가 필요합니다.\n 2명 이상의 장수를 선택해 주세요";
		sMSG05 = "공격 가능한 지역이 없습니다.";
		sMSG06 = "최대 다섯 명까지 선택할 수 있습니다.";
		sMSG07 = "공격할 지역을 선택해 주세요.";
		
		sMSG08 = " 장수.\n새로운 군주로 \n결정하시겠습니까?.";
		sMSG09 = " 장수.\n새로운 군주가 되었습니다.";
		sMSG10 = " 장수.\n충성을 맹세 하였습니다.";
		sMSG11 = " 장수.\n하늘의 별이 되었습니다.";
		sMSG12 = " 장수.\n등용이 되었습니다.";
		sMSG13 = "현재 지역에 \n수감된 포로 장수가 없습니다";
		
		sMSG14 = " 군주는\n\n세계를 통일하는데 성공 하였다.";
		sMSG15 = "세계 정복을 축하 드립니다.";
		sMSG16 = "군주님께서 꿈을 이루실줄 믿고 있었습니다.";
		sMSG17 = "이제 평화로운 세상을 만들어 주십시요.";
		sMSG18 = "더이상 힘쓸일이 없다는것이 한편으론 아쉽습니다.";
		sMSG19 = "오랜 시간이 지나는 동안에도\n올바르고 곧은 통치로 인하여\n지구는 태평성대를 이루었고\n\n후세에 귀감이 되는 군주로\n영원히 남았다고 한다.\n.\n.\nFINE~~";
		
		
		sMSG20 = "타국가 명령 진행중";
		sMSG21 = "번 국가 명령 진행중";
		sMSG22 = "월 이 되었습니다.";
		sMSG23 = "점령 지역의 자원 및 병력이 증가 하였습니다.";
		sMSG24 = "보석이 ";
		sMSG25 = " 으로 증가하였습니다.";
		sMSG26 = "번 지역\n전쟁 발생 !!!";
		sMSG27 = "번 지역에서";
		sMSG28 = "군이 공격에 성공하였습니다.";
		sMSG29 = "군이 방어에 성공하였습니다.";
		sMSG30 = "국가가 멸망했습니다.\n시작화면으로 돌아갑니다.";
		sMSG31 = " 군주의 나라는\n역사속에서 사라졌습니다.\n영원히.....";
		sMSG32 = " 군주가 \n전사 하였습니다.\n후계자를 선택해주세요.";
		sMSG33 = " 군주가 \n천수를 누리지 못하고\n사망하였습니다.";
		sMSG34 = "시작을 원하는 국가를 선택해 주세요.";
		
		sMSG35 = "전투에 필요한 골드나 식량이 부족합니다.\n물자부족으로 전투에 패할 우려가 있습니다.";
		sMSG36 = "너그러운 은혜에 감사하오.\n후에 도움 될날이 있을것이오.";
		sMSG37 = "이번에는 운이 없었을 뿐이오.\n흠흠..\n다음전투에선 만나지 맙시다.";
		sMSG38 = "날 풀어 주다니 놀랍군.\n하지만 곧 후회하게 될것이다\n이 치욕은 잊지 않겠다!!";
		
		sGemMSG00 = "현재 무료광고를 이용하실 수 없습니다.\n잠시 후 다시 시도해 주십시오!!!";
		sGemMSG01 = "광고 시청이 취소되었습니다.\n끝까지 시쳥하셔야 보석이 추가됩니다.";
		
		
		//Battle
		sB3_0_Llabel = "자동 진행 중...\n<< 전투 중 >>";
		
		sB3_1_1_1Att = "< 공격 >";
		sB3_1_1_1Def = "< 방어 >";
		
		sB3_2_Food = "식량";
		sB3_2_Gen = "장군";
		sB3_2_Gold = "금";
		sB3_2_Men = "군사";
		
		sB3_4Def = "방어군 순서 !!";
		sB3_4Att = "공격군 순서 !!";
		
		sB6_TurnEnd = "전체 명령을 마치고\n다음순서를 진행 하시겠습니까?";
		
		sB_bn_BattleEnd = "전투 종료";
		sB_bn_TurnEnd = "명령 종료";
		
		sBMSG00 = "내이름은 \"";
		sBMSG01 = "\"\n\n승부를 가려보자.타앗!!";
		sBMSG02 = "\"\n\n저승길로 보내주마.흐하하";
		sBMSG03 = "공격팀 식량이\n떨어 졌습니다.\n공격팀이 \n패배 하였습니다.";
		sBMSG04 = "방어팀 식량이\n떨어 졌습니다.\n방어팀이 \n패배 하였습니다.";
		sBMSG05 = "전투 시간이\n초과되었습니다.\n공격팀이 \n패배 하였습니다.";
		sBMSG06 = "무승부입니다.";
		sBMSG07 = "\"장군이 승리 하였습니다.\n\n";
		sBMSG08 = "\"장군을 포로로 붙잡았습니다.";
		sBMSG09 = "\"장군이\n본성을 차지 하였습니다.\n\n";
		sBMSG10 = "전투가 종료 됩니다.";
		sBMSG11 = "적군의 대장 \"";
		
		// Pushes the Korean fields onto the labels. This must stay after the assignments, as in
		// the other two methods.
		Apply ();
	}
	
	/// <summary>
	/// Walks fixed child-name paths from the five roots with Transform.FindChild, which matches a
	/// direct child by name. It then sets the text of the UILabel found on the last node. Every
	/// node written must carry its own UILabel, including button objects. A missing child returns
	/// null, and the next GetComponent call throws, which stops every later assignment, including
	/// the sPos loop and the battle labels at the end.
	/// </summary>
	void Apply()
	{
		//Main
		objSelectScean.transform.FindChild("1-0-0MainMenu").transform.FindChild("bn-Image Button01").GetComponent<UILabel>().text = sf1_0_0NewGame;
		// The three main-menu buttons are addressed by number: Button01 is new game, Button02
		// continue and Button03 exit.
		objSelectScean.transform.FindChild("1-0-0MainMenu").transform.FindChild("bn-Image Button02").GetComponent<UILabel>().text = sf1_0_0ContinueGame;
		objSelectScean.transform.FindChild("1-0-0MainMenu").transform.FindChild("bn-Image Button03").GetComponent<UILabel>().text = sf1_0_0ExitGame;
		// Yes/No dialogs share the child names bn-Image Button(cancel) and bn-Image Button(ok), so
		// each dialog needs two assignments, one for sCancel and one for sOK. Renaming either
		// child on one dialog breaks only that dialog's lookup, but the exception still ends
		// Apply.
		objSelectScean.transform.FindChild("1-0-1NewgameYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objSelectScean.transform.FindChild("1-0-1NewgameYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objSelectScean.transform.FindChild("1-0-1NewgameYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf1_0_1Label;
		objSelectScean.transform.FindChild("1-0-1NewgameYN").transform.FindChild("Label 1").GetComponent<UILabel>().text = sf1_0_1Label1;
		objSelectScean.transform.FindChild("1-0-2ContinuegameYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objSelectScean.transform.FindChild("1-0-2ContinuegameYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objSelectScean.transform.FindChild("1-0-2ContinuegameYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf1_0_2Label;
		objSelectScean.transform.FindChild("1-0-3EndgameYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objSelectScean.transform.FindChild("1-0-3EndgameYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objSelectScean.transform.FindChild("1-0-3EndgameYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf1_0_3Label;
		// This message box has only an OK button, so it gets just sOK.
		objSelectScean.transform.FindChild("1-0-MSGBOX").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		
		// World-scene labels: the AI-running block, the free-gem button, the command prompt and
		// the war notice, each filled straight from its sf2_0 field.
		objWorldScean.transform.FindChild("0-AI-Block").transform.FindChild("Label").GetComponent<UILabel>().text = sf2_0_Auto;
		objWorldScean.transform.FindChild("0-GemFree").GetComponent<UILabel>().text = sf2_0_Gem;
		objWorldScean.transform.FindChild("0-MSG").transform.FindChild("0-MSG").GetComponent<UILabel>().text = sf2_0_MSG;
		objWorldScean.transform.FindChild("0-MSG-War").transform.FindChild("Label").GetComponent<UILabel>().text = sf2_0_MSGWar;
		objWorldScean.transform.FindChild("0-MSGBOX").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("0-MSGBOX-G").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("0-MSGBOX-G2").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		// These message boxes differ only in their OK caption. The game-over box reads sMain, the
		// story and victory boxes read sNext, and the other boxes read sOK.
		objWorldScean.transform.FindChild("0-MSGBOX-GameOver").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sMain;
		objWorldScean.transform.FindChild("0-MSGBOX-GameStory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sNext;
		objWorldScean.transform.FindChild("0-MSGBOX-GameVictory").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sNext;
		objWorldScean.transform.FindChild("0-MSGBOX-WTurn").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		// The turn message box has a second label, which takes the auto-save notice. That string
		// begins with three newlines, so the notice starts lower within its label.
		objWorldScean.transform.FindChild("0-MSGBOX-WTurn").transform.FindChild("Label 1").GetComponent<UILabel>().text = sf2_0_WTurn1;
		// Builds the date from csData at the moment Apply runs: "AD " + year + newline + month +
		// sf2_0_Month. With nYear 190 and nMonth 3, English gives AD 190, then 3M on the next row.
		// csData is looked up twice here, and the label holds a snapshot of the date, not a live
		// binding.
		objWorldScean.transform.FindChild("0-UI").transform.FindChild("0-AD").transform.FindChild("Label").GetComponent<UILabel>().text = "AD " + GameObject.Find ("csData").GetComponent<csData> ().nYear + "\n" +  GameObject.Find ("csData").GetComponent<csData> ().nMonth + sf2_0_Month;
		// King selection panel: cancel, OK, the question, and the INT, STR and CHA captions on its
		// three sample-data rows.
		objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("Label").GetComponent<UILabel>().text = sf2_0_3Label;
		objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf2_0_3INT;
		objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sf2_0_3STR;
		objWorldScean.transform.FindChild("2-0-3-SelectKing").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sf2_0_3CHA;
		
		// The land info button names don't run in caption order. The unnumbered button gets the
		// enemy-area notice, 0 move, 1 attack, 6 next month and 7 close. Buttons 8 to 11 get
		// sorting, info, name edit and prison. Apply writes no caption for buttons 2 to 5.
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button").GetComponent<UILabel>().text = sf2_3_0_Label;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button0").GetComponent<UILabel>().text = sf2_3_0_Move;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button1").GetComponent<UILabel>().text = sf2_3_0_Attack;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button6").GetComponent<UILabel>().text = sf2_3_0_NextMonth;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button7").GetComponent<UILabel>().text = sClose;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button8").GetComponent<UILabel>().text = sf2_3_0_Gsorting;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button9").GetComponent<UILabel>().text = sf2_3_0_Ginfo;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button10").GetComponent<UILabel>().text = sf2_3_0_Gedit;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("bn-Image Button11").GetComponent<UILabel>().text = sf2_3_0_Prison;		
		// Governor and king rows come first, then sample-data0 to 6 in order: population,
		// soldiers, generals, prisoners, loyalty, gold and food. Only each row's name child is
		// written.
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data-gav").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_Gav;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data-king").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_King;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_POP;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_SOL;		
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_GEN;		
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_PRI;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_LOY;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_GOLD;
		objWorldScean.transform.FindChild("3-0-LandInfoMenu").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sf2_3_0_FOOD;
				
		// Move-selection panel. It has two general cards, box1 and box2, each with ten captioned
		// rows and a Select button.
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		// Resets the page counter caption to zero of four. In English it reads "0 / 4 Select". The
		// attack and defense selection panels get the same reset from the same expression.
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = "0 / 4 " + sSelect;		
		// Rows sample-data0 to 9 take, in order: name, rank, INT, STR, CHA, soldiers, weapons,
		// training, armament and loyalty. Row 6 gets the long weapons caption sWea and row 8 the
		// short sWeaP. The same mapping repeats on every card below.
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = sSelect;
		// box2 receives exactly the same ten captions and Select label as box1. Both cards always
		// show the same row headings.
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = sSelect;
		// The instruction for each list and confirmation panel goes to a child named
		// tx-selectland. Apply fills it with the panel's MSG field.
		objWorldScean.transform.FindChild("3-1-1-MoveG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_1_1MSG;		
		
		// Gold-and-food panel for moves. The sample-button rows take the amounts to move (name 1
		// child), and the sample-data rows take the available totals.
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-button").transform.FindChild("name 1").GetComponent<UILabel>().text = sf3_1_2Movegold;		
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-button2").transform.FindChild("name 1").GetComponent<UILabel>().text = sf3_1_2Movefood;		
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_2Gold;		
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_2Food;		
		objWorldScean.transform.FindChild("3-1-2-MoveGoldFood").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_1_2MSG;
		
		// Move confirmation. Its four rows caption the destination area, generals, gold and food,
		// and its prompt asks whether to move.
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_3Area;		
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_3Gen;		
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_3Gold;		
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_3Food;		
		objWorldScean.transform.FindChild("3-1-3-MoveYN").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_1_3MSG;
		
		// Attack-selection panel. It is built the same way as the move panel, with its own prompt
		// from sf3_2_1MSG.
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = "0 / 4 " + sSelect;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = sSelect;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = sSelect;
		objWorldScean.transform.FindChild("3-2-1-AttackG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_1MSG;		
		
		// The attack amount rows use sf3_2_2 captions. The totals rows reuse the move panel's
		// sf3_1_2Gold and sf3_1_2Food.
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-button").transform.FindChild("name 1").GetComponent<UILabel>().text = sf3_2_2Attackgold;		
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-button2").transform.FindChild("name 1").GetComponent<UILabel>().text = sf3_2_2Attackfood;		
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_2Gold;		
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sf3_1_2Food;		
		objWorldScean.transform.FindChild("3-2-2-AttackGoldFood").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_2MSG;
		
		// Attack general list. 01G and 02G each get a title Label (commander, then single combat)
		// plus the STR header. 03G to 05G get only the STR header, so five slots are captioned in
		// all.
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("01G").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_4TopName;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("01G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("02G").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_4TopName2;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("02G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("03G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("04G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("05G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-2-3-AttackGenList").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_3MSG;
		
		// Attack confirmation. Four rows give area, generals, gold and food, and the TopName and
		// TopName2 labels repeat the commander and single-combat titles from the general list.
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_4Area;		
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_4Gen;		
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_4Gold;		
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_4Food;		
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("TopName").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_4TopName;		
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("TopName2").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_4TopName2;
		objWorldScean.transform.FindChild("3-2-4-AttackYN").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_4MSG;
		
		// General info table. Its cancel button, the four sort buttons, the count suffix and the
		// name column header all come from the sf3_2_8_1 fields.
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Button(CHA)").GetComponent<UILabel>().text = sf3_2_8_1CHA;		
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Button(INT)").GetComponent<UILabel>().text = sf3_2_8_1INT;		
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Button(LOY)").GetComponent<UILabel>().text = sf3_2_8_1LOY;		
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Button(STR)").GetComponent<UILabel>().text = sf3_2_8_1STR;
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = sf3_2_8_1Label2;
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m0-name").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_1Name;
		
		objWorldScean.transform.FindChild("3-2-8-1-InfoG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_8_1MSG;	
		
		// Second info page. Its column headers are name, men, training, weapons and armament, in
		// the order of the m0 to m4 children. It shares the count suffix and prompt with the first
		// info page.
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m0-name").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_1Name;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m1-men").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_2Men;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m2-traing").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_2TRA;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m3-weapon").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_2WEA;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m4-arm").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_2ARM;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = sf3_2_8_1Label2;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m0-name").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_1Name;
		objWorldScean.transform.FindChild("3-2-8-2-InfoG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_8_1MSG;	
		
		// The edit list captions its cancel button with sClose, not sCancel. The prison list below
		// does the same.
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sClose;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = sf3_2_8_1Label2;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		// The action button on each edit card is a child named Edit, and its Label gets sEdit. The
		// prison cards use the same Edit child for sDecision.
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box1)").transform.FindChild("Edit").transform.FindChild("Label").GetComponent<UILabel>().text = sEdit;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("Sprite (box2)").transform.FindChild("Edit").transform.FindChild("Label").GetComponent<UILabel>().text = sEdit;
		objWorldScean.transform.FindChild("3-2-9-1-EditG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_9_1MSG;		
		
		// Name-entry dialog. Only its buttons and the fixed instruction with the 300 cost are set
		// here.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_9_2Label;		
		
		// Final name-change confirmation. Apply sets only its two button captions.
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN-Final").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-2-9-2-EditGYN-Final").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		
		// Prison list. Its cards mirror the edit list, with sClose on the cancel button.
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sClose;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = sf3_2_8_1Label2;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		// Besides its rank caption, row 1 on each prison card has a Label child that gets sPrison.
		// The prison cards are the only cards with this extra write.
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = sPrison;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		// The Edit child is reused as the decision button on prison cards, so its label reads
		// sDecision instead of sEdit.
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box1)").transform.FindChild("Edit").transform.FindChild("Label").GetComponent<UILabel>().text = sDecision;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("Label").GetComponent<UILabel>().text = sPrison;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("Sprite (box2)").transform.FindChild("Edit").transform.FindChild("Label").GetComponent<UILabel>().text = sDecision;
		objWorldScean.transform.FindChild("3-2-10-1-PrisonG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_10_1MSG;
		
		// Defense-selection panel. It reuses the attack prompt sf3_2_1MSG and the same "0 / 4"
		// counter reset.
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = "0 / 4 " + sSelect;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box1)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = sSelect;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data0").transform.FindChild("name").GetComponent<UILabel>().text = sName;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data1").transform.FindChild("name").GetComponent<UILabel>().text = sRank;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data2").transform.FindChild("name").GetComponent<UILabel>().text = sInt;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data3").transform.FindChild("name").GetComponent<UILabel>().text = sStr;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data4").transform.FindChild("name").GetComponent<UILabel>().text = sCha;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data5").transform.FindChild("name").GetComponent<UILabel>().text = sSol;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data6").transform.FindChild("name").GetComponent<UILabel>().text = sWea;		
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data7").transform.FindChild("name").GetComponent<UILabel>().text = sTra;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data8").transform.FindChild("name").GetComponent<UILabel>().text = sWeaP;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("sample-data9").transform.FindChild("name").GetComponent<UILabel>().text = sLoy;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("Sprite (box2)").transform.FindChild("Select").transform.FindChild("Label").GetComponent<UILabel>().text = sSelect;
		objWorldScean.transform.FindChild("3-3-1-DefenseG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_1MSG;		
		
		// Defense general list. It is captioned exactly like the attack list: commander and
		// single-combat titles on slots 01G and 02G, and the STR header on all five slots.
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("01G").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_4TopName;		
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("01G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("02G").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_2_4TopName2;		
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("02G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("03G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;	
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("04G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;	
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("05G").transform.FindChild("sample-data").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_3STR;		
		objWorldScean.transform.FindChild("3-3-3-DefenseGenList").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_2_3MSG;
		
		// Turn-end dialog. The node name is spelled TrunEndYN, and the lookup must match the scene
		// object's name exactly.
		objWorldScean.transform.FindChild("3-7-0-TrunEndYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-7-0-TrunEndYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-7-0-TrunEndYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_7_0Label;
		
		// Successor selection table. It reuses the info table's sort buttons, count suffix and
		// name header, with its own prompt from sf3_8_1MSG.
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Button(CHA)").GetComponent<UILabel>().text = sf3_2_8_1CHA;		
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Button(INT)").GetComponent<UILabel>().text = sf3_2_8_1INT;		
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Button(LOY)").GetComponent<UILabel>().text = sf3_2_8_1LOY;		
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Button(STR)").GetComponent<UILabel>().text = sf3_2_8_1STR;
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("LabelPage2").GetComponent<UILabel>().text = sf3_2_8_1Label2;
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("Sprite (box1)").transform.FindChild("menu").transform.FindChild("m0-name").transform.FindChild("name").GetComponent<UILabel>().text = sf3_2_8_1Name;
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf3_8_1MSG;	
		
		// Successor confirmation. Apply sets only its Cancel and OK captions.
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-8-1-NextKingSelectGYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		
		// Enemy-king disposal. Button 1 is release, button 2 is behead, and Label carries the
		// notice.
		objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").transform.FindChild("bn-Image Button(1)").GetComponent<UILabel>().text = sf3_8_1free;		
		objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").transform.FindChild("bn-Image Button(2)").GetComponent<UILabel>().text = sf3_8_1Behead;
		objWorldScean.transform.FindChild("3-8-1-PrisonerKingSelect").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_8_1PrisonerKingSelect;
		
		// Prisoner disposal. Button 1 appoints, button 2 executes, button 3 closes, and Label
		// carries the notice.
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").transform.FindChild("bn-Image Button(1)").GetComponent<UILabel>().text = sf3_8_1Appoint;		
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").transform.FindChild("bn-Image Button(2)").GetComponent<UILabel>().text = sf3_8_1Execution;
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").transform.FindChild("bn-Image Button(3)").GetComponent<UILabel>().text = sClose;
		objWorldScean.transform.FindChild("3-8-1-PrisonerSelect").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_8_1PrisonerSelect;
		
		// Gem variant of prisoner disposal. Button 1 becomes the paid forced appointment, while
		// buttons 2 and 3 match the plain panel.
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").transform.FindChild("bn-Image Button(1)").GetComponent<UILabel>().text = sf3_8_1AppointGem;
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").transform.FindChild("bn-Image Button(2)").GetComponent<UILabel>().text = sf3_8_1Execution;
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").transform.FindChild("bn-Image Button(3)").GetComponent<UILabel>().text = sClose;
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGem").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_8_1PrisonerSelectGem;
		
		// Gem appointment confirmation. Its OK button is captioned with the appoint word instead
		// of sOK.
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sf3_8_1Appoint;
		objWorldScean.transform.FindChild("3-8-2-PrisonerSelectGemYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_8_2PrisonerSelectGemYN;
		
		// Execution confirmation, with standard Cancel and OK captions and its question.
		objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sOK;
		objWorldScean.transform.FindChild("3-8-3-PrisonerBeheadYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_8_3PrisonerBeheadYN;
		
		// Gem list. Each numbered button gets its amount text. The button's Name/Label child gets
		// the free text for button 01 and a price for buttons 02 to 04. The list's ok button is
		// captioned sClose.
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(01)").GetComponent<UILabel>().text = sf3_9_2GemList1;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(01)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_9_2GemList1Name;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(02)").GetComponent<UILabel>().text = sf3_9_2GemList2;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(02)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_9_2GemList2Cash;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(03)").GetComponent<UILabel>().text = sf3_9_2GemList3;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(03)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_9_2GemList3Cash;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(04)").GetComponent<UILabel>().text = sf3_9_2GemList4;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(04)").transform.FindChild("Name").transform.FindChild("Label").GetComponent<UILabel>().text = sf3_9_2GemList4Cash;
		objWorldScean.transform.FindChild("3-9-2-GemList").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sClose;		
		
		
		
		// These two buttons sit directly under objWorldScean rather than inside a panel.
		// bn-NextMonth repeats the land info next-month caption.
		objWorldScean.transform.FindChild("bn-NextMonth").GetComponent<UILabel>().text = sf2_3_0_NextMonth;
		objWorldScean.transform.FindChild("bn-cancel").GetComponent<UILabel>().text = sCancel;
		
		// In-game menu buttons. The ok button closes the menu, and Button02 to Button05-2 take
		// help, language, credits, exit and save-to-main.
		objMenuScean.transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sClose;		
		objMenuScean.transform.FindChild("bn-Image Button02").GetComponent<UILabel>().text = sf4_Help;
		objMenuScean.transform.FindChild("bn-Image Button03").GetComponent<UILabel>().text = sf4_Lan;
		objMenuScean.transform.FindChild("bn-Image Button04").GetComponent<UILabel>().text = sf4_Cre;
		objMenuScean.transform.FindChild("bn-Image Button05").GetComponent<UILabel>().text = sf4_Exit;
		objMenuScean.transform.FindChild("bn-Image Button05-2").GetComponent<UILabel>().text = sf4_GoMain;
				
		// Language and credits dialogs under objAnchor. Their ok buttons are captioned sClose.
		objAnchor.transform.FindChild("4-3-Language").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sClose;		
		// The four name-type buttons get the G00 to G03 captions in that order. The panel prompt
		// goes to tx-selectland.
		objAnchor.transform.FindChild("4-3-LanguageG").transform.FindChild("bn-00-KOREA").GetComponent<UILabel>().text = sf4_3_LanguageG00;		
		objAnchor.transform.FindChild("4-3-LanguageG").transform.FindChild("bn-01-KOREA").GetComponent<UILabel>().text = sf4_3_LanguageG01;		
		objAnchor.transform.FindChild("4-3-LanguageG").transform.FindChild("bn-02-ENGLISH").GetComponent<UILabel>().text = sf4_3_LanguageG02;		
		objAnchor.transform.FindChild("4-3-LanguageG").transform.FindChild("bn-03-JAPAN").GetComponent<UILabel>().text = sf4_3_LanguageG03;		
		objAnchor.transform.FindChild("4-3-LanguageG").transform.FindChild("tx-selectland").GetComponent<UILabel>().text = sf4_3_MSG;
		
		objAnchor.transform.FindChild("4-4-CREDITS").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sClose;
		
		// Exit dialog. Its OK button is captioned with the exit word, and its two labels take the
		// question and the warning.
		objAnchor.transform.FindChild("4-5-GameOutYN").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objAnchor.transform.FindChild("4-5-GameOutYN").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sf4_Exit;
		objAnchor.transform.FindChild("4-5-GameOutYN").transform.FindChild("Label").GetComponent<UILabel>().text = sf4_5_Label;
		objAnchor.transform.FindChild("4-5-GameOutYN").transform.FindChild("Label 1").GetComponent<UILabel>().text = sf4_5_Label1;
		
		// Exit-to-main dialog. Its OK button reads sMain, and its labels take the question and the
		// saved notice.
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").transform.FindChild("bn-Image Button(cancel)").GetComponent<UILabel>().text = sCancel;
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").transform.FindChild("bn-Image Button(ok)").GetComponent<UILabel>().text = sMain;
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").transform.FindChild("Label").GetComponent<UILabel>().text = sf4_5Label;
		objAnchor.transform.FindChild("4-5-GameOutYN-Menu").transform.FindChild("Label 1").GetComponent<UILabel>().text = sf4_5Label1;
		
		// Overwrites csData.sPos[0] through sPos[499] with the general word. After a switch to
		// Korean, every entry reads 장수, even one that held another rank word before. sPos must
		// hold at least 500 elements, or the write at the first missing index throws, after all
		// the labels above are already set. The object lookup repeats on every pass.
		for(int i = 0 ; i < 500; i ++){
			
			GameObject.Find("csData").GetComponent<csData>().sPos[i] = sGen;
		
		}
		
		//Battle
		objBattleScean.transform.FindChild("3-0-AI-Block").transform.FindChild("Label").GetComponent<UILabel>().text = sB3_0_Llabel;
		
		// Node names here contain a colon (3-1-1:1battle). The lookup relies on that exact name.
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("tx-teamAttack").GetComponent<UILabel>().text = sB3_1_1_1Att;
		objBattleScean.transform.FindChild("3-1-1:1battle").transform.FindChild("tx-teamDefence").GetComponent<UILabel>().text = sB3_1_1_1Def;
		
		// Battle resource headers: food, generals, gold and men, on the tx-…02 labels.
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-food02").GetComponent<UILabel>().text = sB3_2_Food;
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-genarals02").GetComponent<UILabel>().text = sB3_2_Gen;
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-gold02").GetComponent<UILabel>().text = sB3_2_Gold;
		objBattleScean.transform.FindChild("3-2-Battle").transform.FindChild("tx-men02").GetComponent<UILabel>().text = sB3_2_Men;
		
		// The battle general card reuses the shared stat captions plus sMoveP. tx-arm01 takes the
		// short weapon caption sWeaP.
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-arm01").GetComponent<UILabel>().text = sWeaP;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-cha01").GetComponent<UILabel>().text = sCha;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-int01").GetComponent<UILabel>().text = sInt;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-loy01").GetComponent<UILabel>().text = sLoy;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-men01").GetComponent<UILabel>().text = sSol;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-mov01").GetComponent<UILabel>().text = sMoveP;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-name01").GetComponent<UILabel>().text = sName;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-str01").GetComponent<UILabel>().text = sStr;
		objBattleScean.transform.FindChild("3-3-Generals").transform.FindChild("tx-trn01").GetComponent<UILabel>().text = sTra;
		
		// Turn-blue takes the defense banner and Turn-red the attack banner. Swapping the two
		// fields would swap which colour announces each side.
		objBattleScean.transform.FindChild("3-4-Turn").transform.FindChild("Turn-blue").GetComponent<UILabel>().text = sB3_4Def;
		objBattleScean.transform.FindChild("3-4-Turn").transform.FindChild("Turn-red").GetComponent<UILabel>().text = sB3_4Att;
		
		// Battle message box. bn-battle01 is OK, bn-battle02 is Cancel, and tx-Newlandmsg holds
		// the turn-end question.
		objBattleScean.transform.FindChild("6_msgbox").transform.FindChild("bn-battle01").GetComponent<UILabel>().text = sOK;
		objBattleScean.transform.FindChild("6_msgbox").transform.FindChild("bn-battle02").GetComponent<UILabel>().text = sCancel;
		objBattleScean.transform.FindChild("6_msgbox").transform.FindChild("tx-Newlandmsg").GetComponent<UILabel>().text = sB6_TurnEnd;
		
		// The last two writes in Apply, for the battle-end and turn-end buttons. A failed lookup
		// anywhere earlier leaves them in the previous language.
		objBattleScean.transform.FindChild("bn-BattleEnd").GetComponent<UILabel>().text = sB_bn_BattleEnd;		
		objBattleScean.transform.FindChild("bn-TurnEnd").GetComponent<UILabel>().text = sB_bn_TurnEnd;		
	}
}
