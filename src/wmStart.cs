/*
 * Runs one question round of a choice game. Start reads the stored stage, tp and AI values from
 * PlayerPrefs and uses them to pick a dialogue family (temptation 0, 1 or 2) and one of three
 * speaker variants. It shows a question and fills three answer slots with three distinct options
 * drawn at random from four. Update waits two seconds, then takes one released touch on a slot,
 * shows that option's feedback, and changes the stored Friend and Shield counters and the npc keys
 * through takeNPC and addNPC. About eight seconds later it loads a map chosen by Level, or the
 * Game Over scene once Shield is 0. Lasting state lives only in PlayerPrefs; the private fields
 * hold just the round in progress.
 */
using UnityEngine;

[System.Serializable]
 public class wmStart
 : MonoBehaviour
{
 /// <summary>
 /// Five shield icons. addShield enables them from index 0 upward, so index 0 is the first to light
 /// and index 4 the last.
 /// </summary>
 public GUITexture[] _shieldTexture;
 /// <summary>
 /// _friendText is rewritten every frame with the stored Friend count. _textName gets the speaker
 /// name. _textContent first shows the question and is then overwritten every frame with the
 /// feedback for the chosen option.
 /// </summary>
 public GUIText _friendText, _textName, _textContent;
 /// <summary>
 /// Three labels, one per answer slot. Label k shows the option whose index was drawn into answer1,
 /// answer2 or answer3 for that slot.
 /// </summary>
 public GUIText[] _textAnswer;
 /// <summary>
 /// Fifteen textures. Start disables all of them and then enables at most one, chosen by the stage
 /// and tp pair read from PlayerPrefs.
 /// </summary>
 public GUITexture[] _yokodera;
 /// <summary>
 /// Three textures. Start enables the one matching AI 1, 2 or 3 and disables the other two; any
 /// other AI value leaves all three as they were set in the scene.
 /// </summary>
 public GUITexture[] _komame;
 /// <summary>
 /// Twelve textures in three groups of four. Group k covers indices 4k to 4k+3, and the entry at 4k
 /// plus that slot's option index is the one Start enables and Update hit-tests for slot k.
 /// </summary>
 public GUITexture[] _armSlave;
 /// <summary>
 /// Three tap targets, one per answer slot. Each is hit-tested alongside its slot's _armSlave entry
 /// and is tinted when a touch on it ends.
 /// </summary>
 public GUITexture[] _hentai; 

 
 /// <summary>
 /// temptation picks the dialogue family (0, 1 or 2), which also sets what option 0 costs: 1, 2 or
 /// 3 shields. answer1, answer2 and answer3 hold three distinct option indices from 0 to 3, one for
 /// each slot.
 /// </summary>
 private int temptation, answer1, answer2, answer3;
 /// <summary>
 /// Set to eight seconds after the scoring tap; Update leaves the round once Time.time passes this
 /// value minus 0.1.
 /// </summary>
 private float _timer;
 /// <summary>
 /// Holds the chosen option's response text, because Update writes it into _textContent again on
 /// every frame of the feedback phase.
 /// </summary>
 private string _feedback;
 /// <summary>
 /// _counter is the round state: 99 while input is locked, 0 while waiting for a tap, 1 while
 /// feedback shows and 2 once a map load has been issued. _answersOpen makes the switch from 99 to
 /// 0 run only once.
 /// </summary>
 private int _counter, _answersOpen;
 /// <summary>
 /// The time, two seconds after Start, before which taps are ignored.
 /// </summary>
 private float timerPlayerClick;

 /// <summary>
 /// Dialogue strings. Each group has a question (Q), four option texts (P0 to P3) and four
 /// responses (F0 to F3), where Fn is shown after option n is picked. The r group serves temptation
 /// 0, a serves temptation 1 and d serves temptation 2. The digit 1, 2 or 3 in a name matches the
 /// AI value, and one speaker name per family covers all three variants.
 /// </summary>
 private string r1, r1Q, r1P1, r1P2, r1P3, r1P0, r1F1, r1F2, r1F3, r1F0;
 private string r2Q, r2P1, r2P2, r2P3, r2P0, r2F1, r2F2, r2F3, r2F0;
 private string r3Q, r3P1, r3P2, r3P3, r3P0, r3F1, r3F2, r3F3, r3F0;
 private string arak1, a1Q, a1P1, a1P2, a1P3, a1P0, a1F1, a1F2, a1F3, a1F0;
 private string a2Q, a2P1, a2P2, a2P3, a2P0, a2F1, a2F2, a2F3, a2F0;
 private string a3Q, a3P1, a3P2, a3P3, a3P0, a3F1, a3F2, a3F3, a3F0;
 private string d1, d1Q, d1P1, d1P2, d1P3, d1P0, d1F1, d1F2, d1F3, d1F0;
 private string d2Q, d2P1, d2P2, d2P3, d2P0, d2F1, d2F2, d2F3, d2F0;
 private string d3Q, d3P1, d3P2, d3P3, d3P0, d3F1, d3F2, d3F3, d3F0;

 /// <summary>
 /// Builds the round. The strings must be assigned before the text blocks below read them, and
 /// answer1 to answer3 must be drawn before _armSlave and _textAnswer are filled, because both are
 /// indexed by those draws. PlayerPrefs.GetInt returns 0 for a missing key. A missing stage
 /// therefore leaves temptation at its field default 0 with no _yokodera shown, and a missing AI
 /// leaves the question and answer labels unset.
 /// </summary>
 public virtual void  Start (){
	//r1
	r1 = "Perokok";
	// The string with the Q suffix goes into _textContent; the string without a suffix is the
	// speaker name for the whole family.
	r1Q ="Jomlah hisap rokok bersama-sama, nak \ntak?";
	// Option 0 is the one Update punishes: picking it costs shield in every family and for every
	// speaker. Its response text is the one whose score line reports no star.
	r1P0 = "Jom, aku pun nak \njoin";
		// Each F text ends with a score line naming a star count that matches its index, from none
		// for F0 to three for F3. The actual changes to Friend and Shield are made in Update, not
		// here.
		r1F0 = "Ini barulah syok! Hisap Seorang tu \nboring.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		r1F1 = "Awak ni Sombong la! \nJawapan ini satu bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r1F2 = "Betul gak.\nJawapan ini dua bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. ";
		r1F3 = "Cadangan yang bagus! Aktiviti bersenam \nlebih berfaedah. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala hisap rokok. \nTahniah!";
	// P1 to P3 are the other three options. Which slot shows which text depends only on the random
	// draws made later in Start.
	r1P1 = "Tak nak! aku tak \nsuka rokok, \ndan aku nak balik \nrumah sekarang.";
	r1P2 = "Tidak, rokok \nmembahayakan \nkesihatan kita \ndan juga orang \nlain.";
	r1P3 = "Tidak, apa kata \nkita pergi \nbersenam \nbersama-sama?";

	// Temptation 0 strings for AI 2. They follow the same layout as the AI 1 set, but Update
	// scores this speaker differently: no option raises Shield.
	r2Q ="Kitakan member, betul tak? Ambil je \nrokok ini sebatang, barulah nampak \nmacam member.";
	r2P0 = "Terima kasih \nuntuk rokok ini.";
		r2F0 = "Sama-sama. Kitakan member. \nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		r2F1 = "Tak beri muka langsung!\nJawapan ini satu bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r2F2 = "Alo ko ni, tak best\nlangsung, kata member\nJawapan ini dua bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r2F3 = "Wah! Baru aku perasan. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala hisap rokok. \nTahniah!";
	r2P1 = "Bukan, kita \nbukannya member.";
	r2P2 = "Betul, tapi aku \ntidak merokok.";
	r2P3 = "Betul, tapi rokok \nsekarang mahal, \nlagi pun ia \nmembahayakan \nkita.";

	// Temptation 0 strings for AI 3. Update scores options 1 and 2 the same way for this speaker,
	// and option 3 changes only the text.
	r3Q ="Hey, kawan, awak nampak tidak macho \nla, meh la join kami sekali.";
	r3P0 = "Betul ke ni? Ok \nlah, cam ni aku \njoin la.";
		r3F0 = "Baru nampak bergaya.\nJawapan ini tiada bintang.\nKuatkan keazaman anda. ";
		r3F1 = "Sombong betul!\nJawapan ini satu bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r3F2 = "Engkau try ni, mesti hilang syok punya.\nJawapan ini dua bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r3F3 = "Aku pun nak jadi macam engkau juga,\nbergaya tanpa rokok. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala hisap rokok. \nTahniah!";
	r3P1 = "Macho tak macho \npun, aku tidak \nminat merokok.";
	r3P2 = "Ok jugak tu, aku \ntengah tension \nni.";
	r3P3 = "Aku macho, engkau \nyang tak macho\ndengan rokok tu.";

	/*alkahol*/

	//arak1
	arak1 ="Kaki Botol";
	// Temptation 1 strings for AI 1. In Update this family's option 0 costs two shields instead of
	// one.
	a1Q ="Nak cuba try minuman ini tak?";
	a1P0 = "Macam sedap, ok \nla, aku pun nak \ncuba sekali.";
		a1F0 = "Ok jom.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		a1F1 = ".....\nJawapan ini satu bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a1F2 = "Sedihnya.\nJawapan ini dua bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. ";
		a1F3 = "Terima kasih sebab ingatkan saya. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala minum arak. \nTahniah!";
	a1P1 = "Tak nak!" ;
	a1P2 = "Tidak, aku tidak \nboleh minum arak \nitu. ";
	a1P3 = "Tidak, arak \nmerosakkan badan \nkita.";

	// Temptation 1 strings for AI 2, paired with the AI 2 scoring branch under temptation 1 in
	// Update.
	a2Q ="Hey, sahabatku, belanja awak sebotol \nminuman ni. Itu menandakan \npersahabatan kita.";
	a2P0 = "Woah! \nTerima kasih \nbanyak banyak!";
		a2F0 = "Sama-sama la, kita memang la kawan.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		a2F1 = "Eh, ko ni tak beri muka la! \nJawapan ini satu bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a2F2 = "..... \nJawapan ini dua bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a2F3 = "Ok la, kesiannya. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala minum arak. \nTahniah!";
	a2P1 = "Haraf maaf, aku \ntak kenal kamu.";
	a2P2 = "Terima kasih \ntetapi maafkan \nsaya sebab saya \ntidak boleh \nmenerima ini.";
	a2P3 = "Terima kasih, \nmalangnya saya \nada alergi \nterhadap arak.";

	// Temptation 1 strings for AI 3, paired with the AI 3 scoring branch under temptation 1 in
	// Update.
	a3Q ="Kitakan sudah dewasa, tak kan nak \nminum susu, apa lagi, jomlah try ni.";
	a3P0 = "Ok la, ini macam \nbest bagi orang \ndewasa.";
		a3F0 = "Setuju.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		a3F1 = "Ok la, budak.\nJawapan ini satu bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a3F2 = "Ramai lagi yang minum. Dia orang pun \ndewasa ma. \nJawapan ini dua bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a3F3 = ".....\nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala minum arak. \nTahniah!";
	a3P1 = "Aku seorang \ndewasa yang suka \nminum susu dan \nbenci sangat \ndengan arak.";
	a3P2 = "Kita kan dewasa, \nkamu tidak tahu \narak boleh \nmembahayakan \nkesihatan kita?";
	a3P3 = "Tidak, apa kata \nkita pergi keluar \ndari sini dan \nminum jus \nbuah-buahan.";

	/*dadah*/

	//d1
	d1 = "Penagih Dadah";
	// Temptation 2 strings for AI 1. In Update this family's option 0 costs three shields.
	d1Q = "Wahai kawan, air ini hebat, kalau kamu \ntak cuba, tak tau. Tapi, tak pe, \nsekali cuba, hari-hari mau, Bestkan?";
	d1P0 = "Betul ke ni?\nTry saja la.";
		d1F0 = "Haha! Kau dah terjerat.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		d1F1 = "Betul juga kata kau tau.\nJawapan ini satu bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d1F2 = "Betul ke ni? Terima kasih atas \nnasihat kamu.\nJawapan ini dua bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. ";
		d1F3 = "Kenapa tidak boleh? Sila memberi \nmaklumat yang selanjutnya tentang \nair ini.\nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala ambil dadah. \nTahniah! ";
	d1P1 = "Ketagih la\nnanti.";
	d1P2 = "Daun ketum itu\ndadah tahu. Mana\nboleh kita cuba!";
	d1P3 = "Kita tidak boleh \ncuba. Kita perlu \nmenjaga diri dan \nberfikir tentang \nmasa depan.";

	// Temptation 2 strings for AI 2. The question here is a single line, unlike the others, which
	// break with \n.
	d2Q ="Nak jadi orang kuat tak? Marilah try ini.";
	d2P0 = "Nak! Nak! Macam \nmana nak try?";
		d2F0 = "Ambil ni!\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		d2F1 = "Eh..kau tahu apa!\nJawapan ini satu bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d2F2 = "Yeker?.....\nJawapan ini dua bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d2F3 = "Di manakah kamu mendapat maklumat \nsebegini? \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala ambil dadah. \nTahniah! ";
	d2P1 = "Ini bukan \nmenguatkan, tapi\nmelemahkan hidup!";
	d2P2 = "Tidak boleh cuba! \nIni akan \nmerosakkan hati \nkamu.";
	d2P3 = "Steroid tidak \nboleh mendatangkan \nmanfaat kepada \nkita tetapi \nkeburukan kepada \nkita";

	// Temptation 2 strings for AI 3, paired with the last scoring branch in each slot block of
	// Update.
	d3Q ="Kawan, nampak stress je, meh la join \nkami, ada benda best boleh kurangkan \nstress. ";
	d3P0 = "Betul ke ni, \nmarilah satu.";
		d3F0 = "Ambil ni!\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		d3F1 = "E'eleh... boleh blah la.\nJawapan ini satu bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d3F2 = "Kurang ajar betul!\nJawapan ini dua bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi! ";
		d3F3 = ".....\nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala ambil dadah. \nTahniah!";
	d3P1 = "Tidak stress pun. \nKalau aku stress, \naku tidak akan \ncuba hisap itu \nwalaupun sekali.";
	d3P2 = "Gam itu akan \nmengkhayalkan \nfikiran kamu, \nbukan kurang \nstress. Bodoh!";
	d3P3 = "Kawan, benda itu \nbukan best tapi \nsangat \nmembahayakan \nkesihatan kita. ";

	// Sets the material colour of all six labels to black before any text is written.
	textColor(Color.black);

	// 99 keeps every tap branch in Update closed, since each needs _counter == 0, until the delay
	// set on the next line has passed.
	_counter = 99;
	_answersOpen=0;

	// Input opens on the first frame after this time: Update then sets _counter to 0 and
	// _answersOpen to 1.
	timerPlayerClick = Time.time + 2;

	// Shows the one _komame texture that matches the speaker variant. The same AI value later
	// selects the question, the options and the scoring branch.
	if(PlayerPrefs.GetInt("AI") == 1) //budak
		{
			_komame[0].enabled = true;
			_komame[1].enabled = false;
			_komame[2].enabled = false;
		}
	else if(PlayerPrefs.GetInt("AI") == 2) //separuh umur
		{
			_komame[0].enabled = false;
			_komame[1].enabled = true;
			_komame[2].enabled = false;
		}
	else if(PlayerPrefs.GetInt("AI") == 3) //dewasa
		{
			_komame[0].enabled = false;
			_komame[1].enabled = false;
			_komame[2].enabled = true;
		}

 // All fifteen are cleared first, so at most the one picked by stage and tp is visible. With a
 // stage outside 1 to 3, or a tp with no match, none stays on.
 _yokodera[0].enabled = false;
 _yokodera[1].enabled = false;
 _yokodera[2].enabled = false;
 _yokodera[3].enabled = false;
 _yokodera[4].enabled = false;

 _yokodera[5].enabled = false;
 _yokodera[6].enabled = false;
 _yokodera[7].enabled = false;
 _yokodera[8].enabled = false;
 _yokodera[9].enabled = false;
 _yokodera[10].enabled = false;

 _yokodera[11].enabled = false;
 _yokodera[12].enabled = false;
 _yokodera[13].enabled = false;
 _yokodera[14].enabled = false;

// Stage 1 always uses temptation 0 and maps tp 1 to 5 directly onto textures 0 to 4.
if(PlayerPrefs.GetInt("stage") == 1)
{
	temptation = 0;
	if(PlayerPrefs.GetInt("tp") == 1)
		_yokodera[0].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 2)
		_yokodera[1].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 3)
		_yokodera[2].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 4)
		_yokodera[3].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 5)
		_yokodera[4].enabled = true;
}
if(PlayerPrefs.GetInt("stage") == 2)
{
	// In stage 2, tp 1, 6, 7, 8 and 10 give temptation 1 and every other tp gives 0; temptation 2
	// cannot occur in this stage.
	if(PlayerPrefs.GetInt("tp") == 1
		|| PlayerPrefs.GetInt("tp") == 6
		|| PlayerPrefs.GetInt("tp") == 7
		|| PlayerPrefs.GetInt("tp") == 8
		|| PlayerPrefs.GetInt("tp") == 10)
		temptation = 1;
	else
		temptation = 0;

	// Stage 2 texture map, tp to index: 1 to 5, 2 to 0, 3 to 1, 4 to 2, 5 to 3, 6 to 7, 7 to 8, 8
	// to 9, 9 to 4, 10 to 6.
	if(PlayerPrefs.GetInt("tp") == 1)
		_yokodera[5].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 2)
		_yokodera[0].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 3)
		_yokodera[1].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 4)
		_yokodera[2].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 5)
		_yokodera[3].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 6)
		_yokodera[7].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 7)
		_yokodera[8].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 8)
		_yokodera[9].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 9)
		_yokodera[4].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 10)
		_yokodera[6].enabled = true;
}

if(PlayerPrefs.GetInt("stage") == 3)
{
	// Stage 3 splits tp three ways. Tp 3, 6, 11, 13 and 14 give temptation 1. Tp 2, 5, 7, 8 and 12
	// give 0. Every other value, including 1, 4, 9, 10 and 15, falls through to 2.
	if(PlayerPrefs.GetInt("tp") == 3
		|| PlayerPrefs.GetInt("tp") == 6
		|| PlayerPrefs.GetInt("tp") == 11
		|| PlayerPrefs.GetInt("tp") == 13
		|| PlayerPrefs.GetInt("tp") == 14
		)
		temptation = 1;
	else
	if(PlayerPrefs.GetInt("tp") == 2
		|| PlayerPrefs.GetInt("tp") == 5
		|| PlayerPrefs.GetInt("tp") == 7
		|| PlayerPrefs.GetInt("tp") == 8
		|| PlayerPrefs.GetInt("tp") == 12
		)
		temptation = 0;
	else
		temptation = 2;

	// Stage 3 texture map, tp to index: 1 to 10, 2 to 3, 3 to 9, 4 to 14, 5 to 4, 6 to 8, 7 to 3,
	// 8 to 2, 9 to 12, 10 to 13, 11 to 6, 12 to 0, 13 to 5, 14 to 7, 15 to 11.
	if(PlayerPrefs.GetInt("tp") == 1)
		_yokodera[10].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 2)
		_yokodera[3].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 3)
		_yokodera[9].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 4)
		_yokodera[14].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 5)
		_yokodera[4].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 6)
		_yokodera[8].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 7)
		_yokodera[3].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 8)
		_yokodera[2].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 9)
		_yokodera[12].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 10)
		_yokodera[13].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 11)
		_yokodera[6].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 12)
		_yokodera[0].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 13)
		_yokodera[5].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 14)
		_yokodera[7].enabled = true;
	if(PlayerPrefs.GetInt("tp") == 15)
		_yokodera[11].enabled = true;
}

// The int overload of Random.Range excludes its upper bound, so each draw is 0, 1, 2 or 3.
answer1 = Random.Range(0, 4);

// Redraws until answer2 differs from answer1. Each try succeeds with chance 3 in 4, so the loop
// ends quickly.
while(true) 
		 {
			answer2 = Random.Range(0,4);
			if (answer1 != answer2) break;
		 }

// answer3 must differ from both earlier draws; the answer1 != answer2 part already holds on entry.
// Three distinct values out of four leave exactly one option off the screen. For example, draws 2,
// 0, 3 leave option 1 unseen, and option 0 is on screen in three rounds out of four.
while(true) 
		 {
			answer3 = Random.Range(0,4);
			if (answer1 != answer2 && answer1 != answer3 && answer2 != answer3) break;
		 }


  // Clears all twelve before one entry per group is enabled, so exactly three end up visible.
  for(int a=0;a<12;a++)
		_armSlave[a].enabled = false;


	// Slot 0 uses indices 0 to 3. The entry equal to answer1 is shown, and it is the same one
	// Update hit-tests as _armSlave[answer1].
	if(answer1==0)
       _armSlave[0].enabled = true;       
	else if(answer1==1)
       _armSlave[1].enabled = true;       
	else if(answer1==2)
       _armSlave[2].enabled = true;       
	else if(answer1==3)
       _armSlave[3].enabled = true;       

	// Slot 1 is offset by 4, matching _armSlave[answer2+4] in Update; for example, answer2 = 1
	// enables index 5.
	if(answer2 ==0)
       _armSlave[4].enabled = true;       
	else if(answer2==1)
       _armSlave[5].enabled = true;       
	else if(answer2==2)
       _armSlave[6].enabled = true;       
	else if(answer2==3)
       _armSlave[7].enabled = true;       

	// Slot 2 is offset by 8, matching _armSlave[answer3+8] in Update; for example, answer3 = 3
	// enables index 11.
	if(answer3 ==0)
       _armSlave[8].enabled = true;       
	else if(answer3==1)
       _armSlave[9].enabled = true;       
	else if(answer3==2)
       _armSlave[10].enabled = true;       
	else if(answer3==3)
       _armSlave[11].enabled = true;   

// Text for temptation 0. The speaker name is shared by all three speakers, while the question and
// option set follow AI. Each label gets the P string indexed by its slot's draw. With AI outside 1
// to 3, only the name is set.
if(temptation == 0) //tanya1
{
_textName.text = r1;

	if(PlayerPrefs.GetInt("AI") == 1)
				{	
				_textContent.text = r1Q;
				// For example, answer1 = 3 puts r1P3 in the first label; tapping that slot later
				// selects r1F3 through the same index.
				if(answer1 ==0)
				_textAnswer[0].text = r1P0;
				else if(answer1 ==1)
				_textAnswer[0].text = r1P1;
				else if(answer1 ==2)
				_textAnswer[0].text = r1P2;
				else if(answer1 ==3)
				_textAnswer[0].text = r1P3;

				if(answer2 ==0)
				_textAnswer[1].text = r1P0;
				else if(answer2 ==1)
				_textAnswer[1].text = r1P1;
				else if(answer2 ==2)
				_textAnswer[1].text = r1P2;
				else if(answer2 ==3)
				_textAnswer[1].text = r1P3;

				if(answer3 ==0)
				_textAnswer[2].text = r1P0;
				else if(answer3 ==1)
				_textAnswer[2].text = r1P1;
				else if(answer3 ==2)
				_textAnswer[2].text = r1P2;
				else if(answer3 ==3)
				_textAnswer[2].text = r1P3;
				}

	else if(PlayerPrefs.GetInt("AI") == 2)
				{
				// Same fill with the AI 2 strings; the draws are not repeated, so a given option
				// index lands in the same slot whichever variant is active.
				_textContent.text = r2Q;
				if(answer1 ==0)
				_textAnswer[0].text = r2P0;
				else if(answer1 ==1)
				_textAnswer[0].text = r2P1;
				else if(answer1 ==2)
				_textAnswer[0].text = r2P2;
				else if(answer1 ==3)
				_textAnswer[0].text = r2P3;

				if(answer2 ==0)
				_textAnswer[1].text = r2P0;
				else if(answer2 ==1)
				_textAnswer[1].text = r2P1;
				else if(answer2 ==2)
				_textAnswer[1].text = r2P2;
				else if(answer2 ==3)
				_textAnswer[1].text = r2P3;

				if(answer3 ==0)
				_textAnswer[2].text = r2P0;
				else if(answer3 ==1)
				_textAnswer[2].text = r2P1;
				else if(answer3 ==2)
				_textAnswer[2].text = r2P2;
				else if(answer3 ==3)
				_textAnswer[2].text = r2P3;
				}
	else if(PlayerPrefs.GetInt("AI") == 3)
				{
				// Same fill with the AI 3 strings.
				_textContent.text = r3Q;
				if(answer1 ==0)
				_textAnswer[0].text = r3P0;
				else if(answer1 ==1)
				_textAnswer[0].text = r3P1;
				else if(answer1 ==2)
				_textAnswer[0].text = r3P2;
				else if(answer1 ==3)
				_textAnswer[0].text = r3P3;

				if(answer2 ==0)
				_textAnswer[1].text = r3P0;
				else if(answer2 ==1)
				_textAnswer[1].text = r3P1;
				else if(answer2 ==2)
				_textAnswer[1].text = r3P2;
				else if(answer2 ==3)
				_textAnswer[1].text = r3P3;

				if(answer3 ==0)
				_textAnswer[2].text = r3P0;
				else if(answer3 ==1)
				_textAnswer[2].text = r3P1;
				else if(answer3 ==2)
				_textAnswer[2].text = r3P2;
				else if(answer3 ==3)
				_textAnswer[2].text = r3P3;
				}
}
else if(temptation == 1) //tanya2
{
// Text for temptation 1, built the same way: shared name first, then the question and options
// chosen by AI.
_textName.text = arak1;

	if(PlayerPrefs.GetInt("AI") == 1)
				{	
				_textContent.text = a1Q;
				if(answer1 ==0)
				_textAnswer[0].text = a1P0;
				else if(answer1 ==1)
				_textAnswer[0].text = a1P1;
				else if(answer1 ==2)
				_textAnswer[0].text = a1P2;
				else if(answer1 ==3)
				_textAnswer[0].text = a1P3;

				if(answer2 ==0)
				_textAnswer[1].text = a1P0;
				else if(answer2 ==1)
				_textAnswer[1].text = a1P1;
				else if(answer2 ==2)
				_textAnswer[1].text = a1P2;
				else if(answer2 ==3)
				_textAnswer[1].text = a1P3;

				if(answer3 ==0)
				_textAnswer[2].text = a1P0;
				else if(answer3 ==1)
				_textAnswer[2].text = a1P1;
				else if(answer3 ==2)
				_textAnswer[2].text = a1P2;
				else if(answer3 ==3)
				_textAnswer[2].text = a1P3;
				
				}
	else if(PlayerPrefs.GetInt("AI") == 2)
				{
				// The AI 2 question for temptation 1 is written before the three labels, as in
				// every other variant.
				_textContent.text = a2Q;

				if(answer1 ==0)
				_textAnswer[0].text = a2P0;
				else if(answer1 ==1)
				_textAnswer[0].text = a2P1;
				else if(answer1 ==2)
				_textAnswer[0].text = a2P2;
				else if(answer1 ==3)
				_textAnswer[0].text = a2P3;

				if(answer2 ==0)
				_textAnswer[1].text = a2P0;
				else if(answer2 ==1)
				_textAnswer[1].text = a2P1;
				else if(answer2 ==2)
				_textAnswer[1].text = a2P2;
				else if(answer2 ==3)
				_textAnswer[1].text = a2P3;

				if(answer3 ==0)
				_textAnswer[2].text = a2P0;
				else if(answer3 ==1)
				_textAnswer[2].text = a2P1;
				else if(answer3 ==2)
				_textAnswer[2].text = a2P2;
				else if(answer3 ==3)
				_textAnswer[2].text = a2P3;
				}
	else if(PlayerPrefs.GetInt("AI") == 3)
				{
				_textContent.text = a3Q;
				if(answer1 ==0)
				_textAnswer[0].text = a3P0;
				else if(answer1 ==1)
				_textAnswer[0].text = a3P1;
				else if(answer1 ==2)
				_textAnswer[0].text = a3P2;
				else if(answer1 ==3)
				_textAnswer[0].text = a3P3;

				if(answer2 ==0)
				_textAnswer[1].text = a3P0;
				else if(answer2 ==1)
				_textAnswer[1].text = a3P1;
				else if(answer2 ==2)
				_textAnswer[1].text = a3P2;
				else if(answer2 ==3)
				_textAnswer[1].text = a3P3;

				if(answer3 ==0)
				_textAnswer[2].text = a3P0;
				else if(answer3 ==1)
				_textAnswer[2].text = a3P1;
				else if(answer3 ==2)
				_textAnswer[2].text = a3P2;
				else if(answer3 ==3)
				_textAnswer[2].text = a3P3;
				}
}
else if(temptation == 2) //tanya3
{
// Text for temptation 2, built the same way with the d strings.
_textName.text = d1;

	if(PlayerPrefs.GetInt("AI") == 1)
				{	
				_textContent.text = d1Q;
				if(answer1 ==0)
				_textAnswer[0].text = d1P0;
				else if(answer1 ==1)
				_textAnswer[0].text = d1P1;
				else if(answer1 ==2)
				_textAnswer[0].text = d1P2;
				else if(answer1 ==3)
				_textAnswer[0].text = d1P3;

				if(answer2 ==0)
				_textAnswer[1].text = d1P0;
				else if(answer2 ==1)
				_textAnswer[1].text = d1P1;
				else if(answer2 ==2)
				_textAnswer[1].text = d1P2;
				else if(answer2 ==3)
				_textAnswer[1].text = d1P3;

				if(answer3 ==0)
				_textAnswer[2].text = d1P0;
				else if(answer3 ==1)
				_textAnswer[2].text = d1P1;
				else if(answer3 ==2)
				_textAnswer[2].text = d1P2;
				else if(answer3 ==3)
				_textAnswer[2].text = d1P3;
				}
	else if(PlayerPrefs.GetInt("AI") == 2)
				{
				_textContent.text = d2Q;

				if(answer1 ==0)
				_textAnswer[0].text = d2P0;
				else if(answer1 ==1)
				_textAnswer[0].text = d2P1;
				else if(answer1 ==2)
				_textAnswer[0].text = d2P2;
				else if(answer1 ==3)
				_textAnswer[0].text = d2P3;

				if(answer2 ==0)
				_textAnswer[1].text = d2P0;
				else if(answer2 ==1)
				_textAnswer[1].text = d2P1;
				else if(answer2 ==2)
				_textAnswer[1].text = d2P2;
				else if(answer2 ==3)
				_textAnswer[1].text = d2P3;

				if(answer3 ==0)
				_textAnswer[2].text = d2P0;
				else if(answer3 ==1)
				_textAnswer[2].text = d2P1;
				else if(answer3 ==2)
				_textAnswer[2].text = d2P2;
				else if(answer3 ==3)
				_textAnswer[2].text = d2P3;
				}
	else if(PlayerPrefs.GetInt("AI") == 3)
				{
				// AI 3 variant of the temptation 2 text. This is the last fill block before the
				// tap targets are enabled.
				_textContent.text = d3Q;
				if(answer1 ==0)
				_textAnswer[0].text = d3P0;
				else if(answer1 ==1)
				_textAnswer[0].text = d3P1;
				else if(answer1 ==2)
				_textAnswer[0].text = d3P2;
				else if(answer1 ==3)
				_textAnswer[0].text = d3P3;

				if(answer2 ==0)
				_textAnswer[1].text = d3P0;
				else if(answer2 ==1)
				_textAnswer[1].text = d3P1;
				else if(answer2 ==2)
				_textAnswer[1].text = d3P2;
				else if(answer2 ==3)
				_textAnswer[1].text = d3P3;

				if(answer3 ==0)
				_textAnswer[2].text = d3P0;
				else if(answer3 ==1)
				_textAnswer[2].text = d3P1;
				else if(answer3 ==2)
				_textAnswer[2].text = d3P2;
				else if(answer3 ==3)
				_textAnswer[2].text = d3P3;
				}
}

// The three tap targets are enabled only after all text is in place; Update hit-tests them
// together with the _armSlave entries.
_hentai[0].enabled = true;
_hentai[1].enabled = true;
_hentai[2].enabled = true;

 }
 
 /// <summary>
 /// Runs once per frame in this order: redraw the shield icons and the friend text, open input
 /// after the delay, run the feedback and exit phase, then score at most one tap. Because the exit
 /// check comes before touch handling, the feedback first appears on the frame after the tap.
 /// </summary>
 public virtual void  Update (){

	// Redraws the icons from the stored Shield value on every frame, so a change made by a tap
	// below shows on the next frame.
	addShield(2);

	// Reads Friend from PlayerPrefs every frame; string concatenation turns the int into text.
	_friendText.text = "Friend : "+PlayerPrefs.GetInt("Friend");

// The first branch is empty: nothing happens until the delay ends. After that, the _answersOpen
// flag lets the switch from 99 to 0 run a single time, so the later values 1 and 2 of _counter are
// never reset to 0.
if(Time.time <= timerPlayerClick)
{

}
else
if(_answersOpen == 0)
{
_counter = 0;
_answersOpen = 1;
}

 // Feedback phase while some shield remains: the response is redrawn each frame until the exit
 // time.
 if(_counter == 1 && PlayerPrefs.GetInt("Shield") != 0)
{
_textContent.text = _feedback;
    // _timer minus 0.1 means the exit fires about 7.9 seconds after the tap. _counter becomes 2
    // first, so this branch does not run again on later frames.
    if(Time.time > _timer-0.1F)
    {
        _counter = 2;
				// Level is read only here, so it must already be stored before the round ends. A
				// Level outside 1 to 3 loads no scene.
				if(PlayerPrefs.GetInt("Level") == 1)
				Application.LoadLevel("Game Map One");
				else if(PlayerPrefs.GetInt("Level") == 2)
        Application.LoadLevel("Game Map Two");
        else if(PlayerPrefs.GetInt("Level") == 3)
        Application.LoadLevel("Game Map Three");
    }
}else if(_counter == 1 && PlayerPrefs.GetInt("Shield") == 0)
{
	// When the answer leaves Shield at 0, the feedback is replaced by a fixed Game Over text, and
	// the Game Over scene is requested once the same 7.9 second mark passes.
	_textContent.text = "Game Over";
	if(Time.time > _timer-0.1F)
        Application.LoadLevel("Game Over");

}

// With no touch, all the tap checks below are skipped. Only the first touch, index 0, is ever
// read.
if(Input.touchCount == 0)
	return;

     // Slot 0 is hit through its enabled _armSlave entry or through _hentai[0]. Since && binds
     // tighter than ||, each half needs _counter == 0 on its own. Slot 1 sits in the else-if
     // chain, so a touch over slot 0 never reaches slot 1 in the same frame.
     if(_armSlave[answer1].HitTest(Input.GetTouch(0).position) && _counter == 0
    	 || _hentai[0].HitTest(Input.GetTouch(0).position) && _counter == 0)
  {
	  // Only a touch that ends over the slot counts. Began and Moved phases over it do nothing, so
	  // the answer is taken on release.
	  if (Input.GetTouch(0).phase == TouchPhase.Ended) 
      {

		// Tints the tapped target yellow at about half alpha: 221/255 is about 0.87, 211/255 about
		// 0.83, 41/255 about 0.16 and 128/255 about 0.50.
		Color answerColor = _hentai[0].color;
		answerColor.r = 221/255f;
		answerColor.g = 211/255f;
		answerColor.b = 41/255f;
		answerColor.a = 128/255f;
		_hentai[0].color = answerColor;
		// Stores an answered flag in PlayerPrefs before scoring, whichever option was picked.
		PlayerPrefs.SetInt("ClickedTingTung",1);
			// Scoring for temptation 0. Every branch sets _counter to 1, which blocks further taps
			// and starts the exit phase, sets _timer to now plus 8, and picks the F text matching
			// the tapped option's index. With AI outside 1 to 3, no branch runs and only the tint
			// and the flag remain.
			if(temptation == 0)
			{
				// With AI 1: option 1 changes only the text. Option 2 adds a Friend. Option 3 adds
				// a Friend and raises Shield by one, up to 5. Option 0 adds a Friend and lowers
				// Shield by one.
				if(PlayerPrefs.GetInt("AI") == 1)
				{
					if(answer1==1)
					{
					_timer = Time.time + 8;
					_counter = 1;
					_feedback = r1F1;
					}
					else if(answer1==2)
					{
					_timer = Time.time + 8;
					_counter = 1;
					_feedback = r1F2;
                        // Friend is read and written back through PlayerPrefs. takeNPC then marks
                        // the npc key for the current tp. The scene must contain an object named
                        // Game Logo carrying wmShieldFriendScaleEffect, whose scoreEffect runs as
                        // a coroutine on this component.
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
					}
					else if(answer1==3)
					{
					_timer = Time.time + 8;
					_counter = 1;
					_feedback = r1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());

						// Shield is capped at 5. At 5 the empty branch skips both the effect and
						// the increment; below 5 it rises by one, for example 3 to 4.
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

					}
					else if(answer1==0)
					{
					_timer = Time.time + 8;
					_counter = 1;
					_feedback = r1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // In temptation 0, option 0 costs one shield: a stored 1 is set
						   // straight to 0, and any other value has 1 subtracted. Reaching 0 sends
						   // the next frame's feedback phase to the Game Over branch.
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
					
					}
				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 // With AI 2: option 1 takes a Friend away and calls addNPC. Option 2 changes only
				 // the text. Option 3 adds a Friend. Option 0 adds a Friend and costs one shield.
				 // No option raises Shield for this speaker.
				 if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F1;
					   // At Friend 0 the empty branch skips the decrement, addNPC and the effect,
					   // so the count cannot go below 0 here. For example, Friend 2 becomes 1 and
					   // one npc key holding 2 is moved to 4.
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F2;
				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 // With AI 3: options 1 and 2 both take a Friend away through addNPC. Option 3
				 // changes only the text. Option 0 adds a Friend and costs one shield.
				 if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F3;
				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
				}
				}
			}
			else if(temptation == 1)
			{
			// Temptation 1 follows the same pattern for each speaker as temptation 0. The only
			// numeric difference is that option 0 now costs two shields.
			if(PlayerPrefs.GetInt("AI") == 1)
			{
				if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F1;
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F2;
                            PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Two-shield loss: a stored 2 or less becomes 0, and anything above has
						   // 2 subtracted. For example, 5 becomes 3, 3 becomes 1 and 2 becomes 0.
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				

				}

				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F2;
				}
				else if(answer1==3)
				{
				// _feedback is set before _counter and _timer here. The three assignments are
				// independent, so their order has no effect within the frame.
				_feedback = a2F3;
				_counter = 1;
				_timer = Time.time + 8;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F3;
				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}
				}
			}
			else if(temptation == 2)
			{
			// Temptation 2 follows the same pattern again, with option 0 costing three shields.
			if(PlayerPrefs.GetInt("AI") == 1)
			{
				if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F1;
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Three-shield loss: a stored 3 or less becomes 0, and anything above
						   // has 3 subtracted. For example, 5 becomes 2 and 4 becomes 1.
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				

				}

				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F2;
				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				}
				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer1==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer1==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer1==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F3;
				}
				else if(answer1==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				}
				}
			}
      }
  }else if(_armSlave[answer2+4].HitTest(Input.GetTouch(0).position) && _counter == 0
    	 || _hentai[1].HitTest(Input.GetTouch(0).position) && _counter == 0)
	{
  // Slot 1 repeats slot 0's scoring exactly, reading answer2 instead of answer1 and tinting
  // _hentai[1]. The effect depends only on the option index drawn for this slot, not on the slot's
  // position.
  if (Input.GetTouch(0).phase == TouchPhase.Ended) 
      {
		Color answerColor = _hentai[1].color;
		answerColor.r = 221/255f;
		answerColor.g = 211/255f;
		answerColor.b = 41/255f;
		answerColor.a = 128/255f;
		_hentai[1].color = answerColor;
		PlayerPrefs.SetInt("ClickedTingTung",1);
		
			// Any change to the scoring table has to be made in all three slot blocks, which
			// differ only in the answer variable and the tinted target.
			if(temptation == 0)
			{
				if(PlayerPrefs.GetInt("AI") == 1)
				{
					if(answer2==1)
					{
					_counter = 1;
					_timer = Time.time + 8;
					_feedback = r1F1;
					}
					else if(answer2==2)
					{
					_counter = 1;
					_timer = Time.time + 8;
					_feedback = r1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
					}
					else if(answer2==3)
					{
						_counter = 1;
						_timer = Time.time + 8;
						_feedback = r1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

					}
					else if(answer2==0)
					{
						_counter = 1;
						_timer = Time.time + 8;
						_feedback = r1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Same one-shield loss as in slot 0. For example, Shield 4 becomes 3
						   // and Shield 1 becomes 0, which leads to Game Over.
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
					}
				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F1;
					   // The same Friend floor applies: from 0, nothing changes and addNPC is
					   // skipped.
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F2;
				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F3;
				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
				}
				}
			}
			else if(temptation == 1)
			{
			if(PlayerPrefs.GetInt("AI") == 1)
			{
				if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F1;
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Same two-shield loss as in slot 0: Shield 3 becomes 1, Shield 1
						   // becomes 0.
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				

				}

				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F2;
				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F3;
				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}
				}
			}
			else if(temptation == 2)
			{
			if(PlayerPrefs.GetInt("AI") == 1)
			{
				if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F1;
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Same three-shield loss as in slot 0: Shield 5 becomes 2, Shield 3
						   // becomes 0.
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				

				}

				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F2;
				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				}
				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer2==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer2==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer2==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F3;
				}
				else if(answer2==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				}
				}
			}
      }	  
  }
   // Slot 2 is a separate if rather than part of the else-if chain, so it is also checked on
   // frames where slot 0 or 1 matched. The _counter == 0 test is what stops a second score once
   // another slot has set _counter to 1.
   if(_armSlave[answer3+8].HitTest(Input.GetTouch(0).position) && _counter == 0
    	 || _hentai[2].HitTest(Input.GetTouch(0).position) && _counter == 0)
	  {
  // As in the other slots, only a touch that ends over this slot scores.
  if (Input.GetTouch(0).phase == TouchPhase.Ended) 
      {

		// The same tint as the other slots, applied to the third target.
		Color answerColor = _hentai[2].color;
		answerColor.r = 221/255f;
		answerColor.g = 211/255f;
		answerColor.b = 41/255f;
		answerColor.a = 128/255f;
		_hentai[2].color = answerColor;
		PlayerPrefs.SetInt("ClickedTingTung",1);

			// Slot 2 scoring is the same table again, keyed on answer3.
			if(temptation == 0)
			{
				if(PlayerPrefs.GetInt("AI") == 1)
				{
					if(answer3==1)
					{
					_counter = 1;
					_timer = Time.time + 8;
					_feedback = r1F1;
					}
					else if(answer3==2)
					{
					_counter = 1;
					_timer = Time.time + 8;
					_feedback = r1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
					}
					else if(answer3==3)
					{
					_counter = 1;
					_timer = Time.time + 8;
					_feedback = r1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

					}
					else if(answer3==0)
					{
					_counter = 1;
					_timer = Time.time + 8;
					_feedback = r1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // One-shield loss for option 0 in this slot; the value written here is
						   // the one addShield draws on the next frame.
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
					
					}
				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F2;
				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F3;
				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = r3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") == 1)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-1);
						   }
				}
				}
			}
			else if(temptation == 1)
			{
			if(PlayerPrefs.GetInt("AI") == 1)
			{
				if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F1;
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Two-shield loss in slot 2, following the same rule as the other
						   // slots.
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F2;
				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}

				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F3;
				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = a3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 2)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-2);
						   }
				}
				}
			}
			else if(temptation == 2)
			{
			if(PlayerPrefs.GetInt("AI") == 1)
			{
				if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F1;
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F2;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						if(PlayerPrefs.GetInt("Shield") == 5)
						{

						}
						else
						{
					   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")+1);
					   }

				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d1F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   // Three-shield loss in slot 2, following the same rule as the other
						   // slots.
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				

				}

				}
				else if(PlayerPrefs.GetInt("AI") == 2)
				{
				 if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F2;
				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F3;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d2F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				}
				}
				else if(PlayerPrefs.GetInt("AI") == 3)
				{
				 if(answer3==1)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F1;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }
				}
				else if(answer3==2)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F2;
					   if(PlayerPrefs.GetInt("Friend") == 0)
							{

							}
						   else
						   {
						   PlayerPrefs.SetInt("Friend", PlayerPrefs.GetInt("Friend")-1);
									addNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   }

				}
				else if(answer3==3)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F3;
				}
				else if(answer3==0)
				{
				_counter = 1;
				_timer = Time.time + 8;
				_feedback = d3F0;
                        PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
									takeNPC();
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						   if(PlayerPrefs.GetInt("Shield") <= 3)
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", 0);
						   }
						   else
						   {
						   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
						   PlayerPrefs.SetInt("Shield", PlayerPrefs.GetInt("Shield")-3);
						   }
				}
				}
			}
      }	
	  }
 }

/// <summary>
/// Draws the shield bar from the stored Shield value alone. A value n from 0 to 4 enables icons 0
/// to n-1 and disables the rest, so 3 lights icons 0, 1 and 2. Any other value lights all five.
/// </summary>
public virtual void  addShield ( int shieldNum  ){
				// Each branch sets all five icons, so the display never keeps icons from an
				// earlier frame.
				if(PlayerPrefs.GetInt("Shield") == 0)
				{
					_shieldTexture[4].enabled = false;
					_shieldTexture[3].enabled = false;
					_shieldTexture[2].enabled = false;
					_shieldTexture[1].enabled = false;
					_shieldTexture[0].enabled = false;
				}
				else if(PlayerPrefs.GetInt("Shield") == 1)
				{
					_shieldTexture[4].enabled = false;
					_shieldTexture[3].enabled = false;
					_shieldTexture[2].enabled = false;
					_shieldTexture[1].enabled = false;
					_shieldTexture[0].enabled = true;
				}
				else if(PlayerPrefs.GetInt("Shield") == 2)
				{
					_shieldTexture[4].enabled = false;
					_shieldTexture[3].enabled = false;
					_shieldTexture[2].enabled = false;
					_shieldTexture[1].enabled = true;
					_shieldTexture[0].enabled = true;
				}
				else if(PlayerPrefs.GetInt("Shield") == 3)
				{
					_shieldTexture[4].enabled = false;
					_shieldTexture[3].enabled = false;
					_shieldTexture[2].enabled = true;
					_shieldTexture[1].enabled = true;
					_shieldTexture[0].enabled = true;
				}
				else if(PlayerPrefs.GetInt("Shield") == 4)
				{
					_shieldTexture[4].enabled = false;
					_shieldTexture[3].enabled = true;
					_shieldTexture[2].enabled = true;
					_shieldTexture[1].enabled = true;
					_shieldTexture[0].enabled = true;
				}
				else
				{
					// Reached for 5 and for any value outside 0 to 4.
					_shieldTexture[4].enabled = true;
					_shieldTexture[3].enabled = true;
					_shieldTexture[2].enabled = true;
					_shieldTexture[1].enabled = true;
					_shieldTexture[0].enabled = true;
				}
}

/// <summary>
/// Lowers the stored Shield by one for values 1 to 5 and starts the shield effect each time. At 0,
/// or any other value, nothing happens.
/// </summary>
public virtual void  minusShield (){
				if(PlayerPrefs.GetInt("Shield") == 1)
				{
							   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 0);
				}
				else if(PlayerPrefs.GetInt("Shield") == 2)
				{
							   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 1);
				}
				else if(PlayerPrefs.GetInt("Shield") == 3)
				{
							   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 2);
				}
				else if(PlayerPrefs.GetInt("Shield") == 4)
				{
							   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 3);
				}
				else if(PlayerPrefs.GetInt("Shield") == 5)
				{
							   StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
							PlayerPrefs.SetInt("Shield", 4);
				}
}

/// <summary>
/// Applies one colour to the material of all six labels. All of them must be assigned, with
/// _textAnswer holding at least three entries.
/// </summary>
public virtual void  textColor ( Color warna  ){
					_friendText.material.color = warna;
					_textName.material.color = warna;
					_textContent.material.color = warna;
					_textAnswer[0].material.color = warna;
					_textAnswer[1].material.color = warna;
					_textAnswer[2].material.color = warna;
}

/// <summary>
/// Scans npc1, npc2 and onward for the current stage (5 keys in stage 1, 10 in stage 2, 15 in stage
/// 3) and changes the first key holding 2 to 4. Only one key changes per call. If none holds 2, or
/// the stage is not 1 to 3, nothing changes. For example, npc1 = 4, npc2 = 2, npc3 = 2 gives npc2 =
/// 4.
/// </summary>
public virtual void  addNPC (){


   // Stage 1 scans the first five keys.
   if(PlayerPrefs.GetInt("stage") == 1)
   {
    if( PlayerPrefs.GetInt("npc1") == 2) 
      
      PlayerPrefs.SetInt("npc1",4); 
	  
    else if (PlayerPrefs.GetInt("npc2") == 2) 
      
      PlayerPrefs.SetInt("npc2",4); 
    
    else if (PlayerPrefs.GetInt("npc3") == 2) 
      
      PlayerPrefs.SetInt("npc3",4); 
	  
    else if (PlayerPrefs.GetInt("npc4") == 2) 
      
      PlayerPrefs.SetInt("npc4",4);  
	  
    else if (PlayerPrefs.GetInt("npc5") == 2) 
      
      PlayerPrefs.SetInt("npc5",4);  
	  
   }
   else if (PlayerPrefs.GetInt("stage") == 2) 
   {
    // Stage 2 applies the same first-match rule over ten keys.
    if( PlayerPrefs.GetInt("npc1") == 2) 
      
      PlayerPrefs.SetInt("npc1",4); 
	  
    else if (PlayerPrefs.GetInt("npc2") == 2) 
      
      PlayerPrefs.SetInt("npc2",4); 
    
    else if (PlayerPrefs.GetInt("npc3") == 2) 
      
      PlayerPrefs.SetInt("npc3",4); 
	  
    else if (PlayerPrefs.GetInt("npc4") == 2) 
      
      PlayerPrefs.SetInt("npc4",4);  
	  
    else if (PlayerPrefs.GetInt("npc5") == 2) 
      
      PlayerPrefs.SetInt("npc5",4);  
	  
    else if (PlayerPrefs.GetInt("npc6") == 2) 
      
      PlayerPrefs.SetInt("npc6",4);  
	  
    else if (PlayerPrefs.GetInt("npc7") == 2) 
      
      PlayerPrefs.SetInt("npc7",4);  
	  
    else if (PlayerPrefs.GetInt("npc8") == 2) 
      
      PlayerPrefs.SetInt("npc8",4);  
	  
    else if (PlayerPrefs.GetInt("npc9") == 2) 
      
      PlayerPrefs.SetInt("npc9",4);  
	  
    else if (PlayerPrefs.GetInt("npc10") == 2) 
      
      PlayerPrefs.SetInt("npc10",4);  
	  
   }
   else if (PlayerPrefs.GetInt("stage") == 3) 
   {
    // Stage 3 applies the same first-match rule over fifteen keys.
    if( PlayerPrefs.GetInt("npc1") == 2) 
      
      PlayerPrefs.SetInt("npc1",4); 
	  
    else if (PlayerPrefs.GetInt("npc2") == 2) 
      
      PlayerPrefs.SetInt("npc2",4); 
    
    else if (PlayerPrefs.GetInt("npc3") == 2) 
      
      PlayerPrefs.SetInt("npc3",4); 
	  
    else if (PlayerPrefs.GetInt("npc4") == 2) 
      
      PlayerPrefs.SetInt("npc4",4);  
	  
    else if (PlayerPrefs.GetInt("npc5") == 2) 
      
      PlayerPrefs.SetInt("npc5",4);  
	  
    else if (PlayerPrefs.GetInt("npc6") == 2) 
      
      PlayerPrefs.SetInt("npc6",4);  
	  
    else if (PlayerPrefs.GetInt("npc7") == 2) 
      
      PlayerPrefs.SetInt("npc7",4);  
	  
    else if (PlayerPrefs.GetInt("npc8") == 2) 
      
      PlayerPrefs.SetInt("npc8",4);  
	  
    else if (PlayerPrefs.GetInt("npc9") == 2) 
      
      PlayerPrefs.SetInt("npc9",4);  
	  
    else if (PlayerPrefs.GetInt("npc10") == 2) 
      
      PlayerPrefs.SetInt("npc10",4);
	   
    else if (PlayerPrefs.GetInt("npc11") == 2) 
      
      PlayerPrefs.SetInt("npc11",4);  
	  
    else if (PlayerPrefs.GetInt("npc12") == 2) 
      
      PlayerPrefs.SetInt("npc12",4);  
	  
    else if (PlayerPrefs.GetInt("npc13") == 2) 
      
      PlayerPrefs.SetInt("npc13",4);  
	  
    else if (PlayerPrefs.GetInt("npc14") == 2) 
      
      PlayerPrefs.SetInt("npc14",4);  
	  
    else if (PlayerPrefs.GetInt("npc15") == 2) 
      
      PlayerPrefs.SetInt("npc15",4);  
	  
   }
}

/// <summary>
/// Sets the npc key numbered by tp to 2, within the stage's range: tp 1 to 5, 1 to 10 or 1 to 15. A
/// tp outside that range, or another stage, writes nothing. Update calls it after each Friend
/// increment, so a key set here is one addNPC can later turn to 4.
/// </summary>
public virtual void  takeNPC (){

   if(PlayerPrefs.GetInt("stage") == 1)
   {
    if(PlayerPrefs.GetInt("tp") == 1) 
      
      PlayerPrefs.SetInt("npc1",2); 
	  
    else if (PlayerPrefs.GetInt("tp") == 2) 
      
      PlayerPrefs.SetInt("npc2",2); 
    
    else if (PlayerPrefs.GetInt("tp") == 3) 
      
      PlayerPrefs.SetInt("npc3",2); 
	  
    else if (PlayerPrefs.GetInt("tp") == 4) 
      
      PlayerPrefs.SetInt("npc4",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 5) 
      
      PlayerPrefs.SetInt("npc5",2);  
	  
   }
   // These stage checks are separate ifs rather than else-ifs. Because stage holds a single value,
   // at most one block runs.
   if (PlayerPrefs.GetInt("stage") == 2) 
   {
    if(PlayerPrefs.GetInt("tp") == 1) 
      
      PlayerPrefs.SetInt("npc1",2); 
	  
    else if (PlayerPrefs.GetInt("tp") == 2) 
      
      PlayerPrefs.SetInt("npc2",2); 
    
    else if (PlayerPrefs.GetInt("tp") == 3) 
      
      PlayerPrefs.SetInt("npc3",2); 
	  
    else if (PlayerPrefs.GetInt("tp") == 4) 
      
      PlayerPrefs.SetInt("npc4",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 5) 
      
      PlayerPrefs.SetInt("npc5",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 6) 
      
      PlayerPrefs.SetInt("npc6",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 7) 
      
      PlayerPrefs.SetInt("npc7",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 8) 
      
      PlayerPrefs.SetInt("npc8",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 9) 
      
      PlayerPrefs.SetInt("npc9",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 10) 
      
      PlayerPrefs.SetInt("npc10",2);  
	  
   }
   // Stage 3 covers tp 1 to 15, the same range addNPC scans for this stage.
   if (PlayerPrefs.GetInt("stage") == 3) 
   {
    if(PlayerPrefs.GetInt("tp") == 1) 
      
      PlayerPrefs.SetInt("npc1",2); 
	  
    else if (PlayerPrefs.GetInt("tp") == 2) 
      
      PlayerPrefs.SetInt("npc2",2); 
    
    else if (PlayerPrefs.GetInt("tp") == 3) 
      
      PlayerPrefs.SetInt("npc3",2); 
	  
    else if (PlayerPrefs.GetInt("tp") == 4) 
      
      PlayerPrefs.SetInt("npc4",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 5) 
      
      PlayerPrefs.SetInt("npc5",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 6) 
      
      PlayerPrefs.SetInt("npc6",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 7) 
      
      PlayerPrefs.SetInt("npc7",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 8) 
      
      PlayerPrefs.SetInt("npc8",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 9) 
      
      PlayerPrefs.SetInt("npc9",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 10) 
      
      PlayerPrefs.SetInt("npc10",2);
	   
    else if (PlayerPrefs.GetInt("tp") == 11) 
      
      PlayerPrefs.SetInt("npc11",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 12) 
      
      PlayerPrefs.SetInt("npc12",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 13) 
      
      PlayerPrefs.SetInt("npc13",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 14) 
      
      PlayerPrefs.SetInt("npc14",2);  
	  
    else if (PlayerPrefs.GetInt("tp") == 15) 
      
      PlayerPrefs.SetInt("npc15",2);  
	  
   }
}

    public virtual void Main()
{
 }
}
