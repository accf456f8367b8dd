/*
 * Runs one round of a touch quiz scene. Start picks a temptation category from the stored
 * mixDeluxe setting and an opponent from the stored AI setting, then fills the name, question and
 * three answer labels with three of four canned replies in random order and lights the matching
 * highlight textures. Update waits two seconds before it accepts a tap. It scores the tapped reply
 * by changing the persisted Friend and Shield counts, starts effects on the Game Logo object and
 * shows the matching feedback text. About eight seconds later it loads the map named by the stored
 * Level, or the Game Over scene if no shield is left.
 */
using UnityEngine;

[System.Serializable]
public class _wmStart : MonoBehaviour
{
	/// <summary>
	/// Five shield icons. addShield lights the first N of them for a stored Shield count of N, so
	/// the array needs at least five entries.
	/// </summary>
	public GUITexture[] _shieldTexture;
	/// <summary>
	/// Shows the persisted Friend count. Update rewrites it every frame, so changes made by a tap
	/// appear on the next frame.
	/// </summary>
	public GUIText _friendText;
	
	// temp variable
	public GUIText _textName; // Name column for each type of temptation
	public GUIText _textContent; // Main question/test for each type of temptation
	public GUIText[] _textAnswer; // 3 Answers for each temptation question. Each answer will change every time the user clicks on one of temptation.
	/// <summary>
	/// Indexed by temptation 0, 1 and 2. Start enables only the entry for the chosen temptation.
	/// Each of the mixDeluxe modes 1, 2 and 3 writes all three entries, so at least three are
	/// needed.
	/// </summary>
	public GUITexture[] _yokodera; //Temptation image
	/// <summary>
	/// Selects the question bank: 0 reads the r-strings, 1 the a-strings and 2 the d-strings. It
	/// stays at its default 0 when mixDeluxe is not 1, 2 or 3, and Update keys every scoring branch
	/// on it.
	/// </summary>
	private int temptation;
	// Arm or Slave randomization
	public GUITexture[] _komame;
	/// <summary>
	/// Twelve textures in three groups of four. Answer slot k (0 to 2) owns entries 4k to 4k+3, and
	/// entry 4k plus that slot's answer index is the one shown and hit-tested. Start disables all
	/// twelve first, so the array must hold at least twelve.
	/// </summary>
	public GUITexture[] _armSlave;
	/// <summary>
	/// answer1, answer2 and answer3 hold the reply index (0 to 3) placed in slots one, two and
	/// three. Start keeps them pairwise distinct, so each round offers three of the four replies
	/// and leaves one out.
	/// </summary>
	private int answer1;
	private int answer2;
	private int answer3;
	/// <summary>
	/// One entry per answer slot. Each is hit-tested together with its slot's lit _armSlave entry,
	/// and it is tinted when its slot is the one chosen.
	/// </summary>
	public GUITexture[] _hentai; // Answer Click Effect
	
	// Timer and feedback for each random answer. This effect will remain for 2 seconds after user click on 1 out of 3 the answer.
	private float _timer;
	/// <summary>
	/// Text copied into _textContent on every frame while _counter is 1 and at least one shield
	/// remains.
	/// </summary>
	private string _feedback;
	/// <summary>
	/// Round state. It is 99 from Start until the two-second gate opens, 0 while a tap is accepted,
	/// 1 after a reply while the feedback shows, and 2 once a map load has been requested. Every
	/// tap branch requires 0, so only one reply is scored per round.
	/// </summary>
	private int _counter;
	/// <summary>
	/// Becomes 1 the first time the gate opens. This makes the reset of _counter to 0 run only
	/// once, so an answered round is never reopened for input.
	/// </summary>
	private int _answersOpen;
	/// <summary>
	/// Time.time after which replies are accepted. Start sets it two seconds ahead of scene start.
	/// </summary>
	private float timerPlayerClick;
	
	// Mode 1: Perokok -> Cigs
	private string r1; // Name column, Perokok -> Cigs smoker
	private string r1Q; // Main question-test, Smokers
	// Answer 0
	private string r1P1; // Answer if user click either answer 1, 2 or 3
	/// <summary>
	/// Every bank uses the same layout: Q is the question, P0 to P3 are the four replies indexed by
	/// answer1 to answer3, and F0 to F3 are the feedback texts for the reply with the same index.
	/// Tapping the slot that shows P2 always sets _feedback to F2 of the same bank.
	/// </summary>
	private string r1P2;
	private string r1P3;
	/// <summary>
	/// Reply index 0 has the same kind of effect in every bank. Update raises Friend for it and
	/// takes shields away. Indices 1 to 3 give the other outcomes, which depend on the AI value.
	/// </summary>
	private string r1P0;
	// Feedback 0
	private string r1F1; // Feedback after user answer either answing 1, 2 or 3
	/// <summary>
	/// F-strings pair with P-strings by index only. Editing the order of one set without the other
	/// would show feedback that does not match the reply tapped.
	/// </summary>
	private string r1F2;
	private string r1F3;
	private string r1F0;
	
	// Mode 2: Peminta => AAA
	private string r2Q; // Main question-test
	// answer 0
	private string r2P1; // Randomed answer response
	private string r2P2;
	private string r2P3;
	private string r2P0;
	// feedback 0
	private string r2F1; // Feedback after user answer either answing 1, 2 or 3
	private string r2F2;
	private string r2F3;
	private string r2F0;
	
	// Mode 3: Penghisap AAA
	private string r3Q;
	// answer 0
	private string r3P1;
	private string r3P2;
	private string r3P3;
	private string r3P0;
	// feedback 0
	private string r3F1;
	private string r3F2;
	private string r3F3;
	private string r3F0;
	
	// Mode 4: Penagih Arak
	private string arak1;
	// question
	private string a1Q;
	// answer 0
	private string a1P1;
	/// <summary>
	/// Temptation 0 reads the r-banks and temptation 1 reads the a-banks. Within each category,
	/// bank 1, 2 or 3 is chosen by the stored AI value 1, 2 or 3.
	/// </summary>
	private string a1P2;
	private string a1P3;
	private string a1P0;
	// feedback 0
	private string a1F1;
	private string a1F2;
	private string a1F3;
	private string a1F0;
	// question
	private string a2Q;
	// answer 0
	private string a2P1;
	private string a2P2;
	private string a2P3;
	private string a2P0;
	// feedback 0
	private string a2F1;
	private string a2F2;
	private string a2F3;
	private string a2F0;
	// question
	private string a3Q;
	// answer 0
	private string a3P1;
	private string a3P2;
	private string a3P3;
	private string a3P0;
	// feedback 0
	private string a3F1;
	private string a3F2;
	private string a3F3;
	private string a3F0;
	
	// Mode 5: Penagih Dadah
	private string d1;
	// question
	private string d1Q;
	// answer 0
	private string d1P1;
	/// <summary>
	/// The d-banks serve temptation 2 and are selected by AI 1 to 3 in the same way.
	/// </summary>
	private string d1P2;
	private string d1P3;
	private string d1P0;
	// feedback 0
	private string d1F1;
	private string d1F2;
	private string d1F3;
	private string d1F0;
	// question
	private string d2Q;
	// answer 0
	private string d2P1;
	private string d2P2;
	private string d2P3;
	private string d2P0;
	// feedback 0
	private string d2F1;
	private string d2F2;
	private string d2F3;
	private string d2F0;
	// question
	private string d3Q;
	// answer 0
	private string d3P1;
	private string d3P2;
	private string d3P3;
	private string d3P0;
	// feedback 0
	private string d3F1;
	private string d3F2;
	private string d3F3;
	private string d3F0;

    // Use this for initialization
    public virtual void Start()
    {
		// Init R.Rokok/Perokok
		r1 = "Perokok";
		// Start fills every bank on each run, but only one name, one question and three replies of
		// a single bank reach the labels in a round.
		r1Q = "Jomlah hisap rokok bersama-sama, nak \ntak?";
		r1P0 = "Jom, aku pun nak \njoin";
		r1P1 = "Tak nak! aku tak \nsuka rokok, \ndan aku nak balik \nrumah sekarang.";
		r1P2 = "Tidak, rokok \nmembahayakan \nkesihatan kita \ndan juga orang \nlain.";
		r1P3 = "Tidak, apa kata \nkita pergi \nbersenam \nbersama-sama?";
		r1F1 = "Awak ni Sombong la! \nJawapan ini satu bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r1F2 = "Betul gak.\nJawapan ini dua bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r1F3 = "Cadangan yang bagus! Aktiviti bersenam \nlebih berfaedah. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala hisap rokok. \nTahniah!";
		r1F0 = "Ini barulah syok! Hisap Seorang tu \nboring.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// Init Peminta/R. Si peminta
		r2Q = "Kitakan member, betul tak? Ambil je \nrokok ini sebatang, barulah nampak \nmacam member.";
		r2P0 = "Terima kasih \nuntuk rokok ini.";
		r2P1 = "Bukan, kita \nbukannya member.";
		r2P2 = "Betul, tapi aku \ntidak merokok.";
		r2P3 = "Betul, tapi rokok \nsekarang mahal, \nlagi pun ia \nmembahayakan \nkita.";
		r2F1 = "Tak beri muka langsung!\nJawapan ini satu bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r2F2 = "Alo ko ni, tak best\nlangsung, kata member\nJawapan ini dua bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r2F3 = "Wah! Baru aku perasan. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala hisap rokok. \nTahniah!";
		r2F0 = "Sama-sama. Kitakan member. \nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// Init Mat Rokok/Penghisap
		r3Q = "Hey, kawan, awak nampak tidak macho \nla, meh la join kami sekali.";
		r3P0 = "Betul ke ni? Ok \nlah, cam ni aku \njoin la.";
		r3P1 = "Macho tak macho \npun, aku tidak \nminat merokok.";
		r3P2 = "Ok jugak tu, aku \ntengah tension \nni.";
		r3P3 = "Aku macho, engkau \nyang tak macho\ndengan rokok tu.";
		r3F1 = "Sombong betul!\nJawapan ini satu bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r3F2 = "Engkau try ni, mesti hilang syok punya.\nJawapan ini dua bintang. \nPengaruh perokok lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		r3F3 = "Aku pun nak jadi macam engkau juga,\nbergaya tanpa rokok. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala hisap rokok. \nTahniah!";
		r3F0 = "Baru nampak bergaya.\nJawapan ini tiada bintang.\nKuatkan keazaman anda. ";
		
		// Arak/Kaki Botol
		arak1 = "Kaki Botol";
		a1Q = "Nak cuba try minuman ini tak?";
		a1P0 = "Macam sedap, ok \nla, aku pun nak \ncuba sekali.";
		a1P1 = "Tak nak!";
		a1P2 = "Tidak, aku tidak \nboleh minum arak \nitu. ";
		a1P3 = "Tidak, arak \nmerosakkan badan \nkita.";
		a1F1 = ".....\nJawapan ini satu bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!"; // tak nak = ........
		a1F2 = "Sedihnya.\nJawapan ini dua bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a1F3 = "Terima kasih sebab ingatkan saya. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala minum arak. \nTahniah!";
		a1F0 = "Ok jom.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// r. peminta
		a2Q = "Hey, sahabatku, belanja awak sebotol \nminuman ni. Itu menandakan \npersahabatan kita.";
		a2P0 = "Woah! \nTerima kasih \nbanyak banyak!";
		a2P1 = "Haraf maaf, aku \ntak kenal kamu.";
		a2P2 = "Terima kasih \ntetapi maafkan \nsaya sebab saya \ntidak boleh \nmenerima ini.";
		a2P3 = "Terima kasih, \nmalangnya saya \nada alergi \nterhadap arak.";
		a2F1 = "Eh, ko ni tak beri muka la! \nJawapan ini satu bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a2F2 = "..... \nJawapan ini dua bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a2F3 = "Ok la, kesiannya. \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala minum arak. \nTahniah!";
		a2F0 = "Sama-sama la, kita memang la kawan.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// r. aman
		a3Q = "Kitakan sudah dewasa, tak kan nak \nminum susu, apa lagi, jomlah try ni.";
		a3P0 = "Ok la, ini macam \nbest bagi orang \ndewasa.";
		a3P1 = "Aku seorang \ndewasa yang suka \nminum susu dan \nbenci sangat \ndengan arak.";
		a3P2 = "Kita kan dewasa, \nkamu tidak tahu \narak boleh \nmembahayakan \nkesihatan kita?";
		a3P3 = "Tidak, apa kata \nkita pergi keluar \ndari sini dan \nminum jus \nbuah-buahan.";
		a3F1 = "Ok la, budak.\nJawapan ini satu bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a3F2 = "Ramai lagi yang minum. Dia orang pun \ndewasa ma. \nJawapan ini dua bintang. \nPengaruh kaki botol lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		a3F3 = ".....\nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala minum arak. \nTahniah!";
		a3F0 = "Setuju.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// Dadah
		d1 = "Penagih Dadah";
		d1Q = "Wahai kawan, air ini hebat, kalau kamu \ntak cuba, tak tau. Tapi, tak pe, \nsekali cuba, hari-hari mau, Bestkan?";
		d1P0 = "Betul ke ni?\nTry saja la.";
		d1P1 = "Ketagih la\nnanti.";
		d1P2 = "Daun ketum itu\ndadah tahu. Mana\nboleh kita cuba!";
		d1P3 = "Kita tidak boleh \ncuba. Kita perlu \nmenjaga diri dan \nberfikir tentang \nmasa depan.";
		d1F1 = "Betul juga kata kau tau.\nJawapan ini satu bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d1F2 = "Betul ke ni? Terima kasih atas \nnasihat kamu.\nJawapan ini dua bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d1F3 = "Kenapa tidak boleh? Sila memberi \nmaklumat yang selanjutnya tentang \nair ini.\nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala ambil dadah. \nTahniah! ";
		d1F0 = "Haha! Kau dah terjerat.\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// r. kawan
		d2Q = "Nak jadi orang kuat tak? Marilah try ini.";
		d2P0 = "Nak! Nak! Macam \nmana nak try?";
		d2P1 = "Ini bukan \nmenguatkan, tapi\nmelemahkan hidup!";
		d2P2 = "Tidak boleh cuba! \nIni akan \nmerosakkan hati \nkamu.";
		d2P3 = "Steroid tidak \nboleh mendatangkan \nmanfaat kepada \nkita tetapi \nkeburukan kepada \nkita";
		d2F1 = "Eh..kau tahu apa!\nJawapan ini satu bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d2F2 = "Yeker?.....\nJawapan ini dua bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d2F3 = "Di manakah kamu mendapat maklumat \nsebegini? \nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala ambil dadah. \nTahniah! ";
		d2F0 = "Ambil ni!\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// r. aman
		d3Q = "Kawan, nampak stress je, meh la join \nkami, ada benda best boleh kurangkan \nstress. ";
		d3P0 = "Betul ke ni, \nmarilah satu.";
		d3P1 = "Tidak stress pun. \nKalau aku stress, \naku tidak akan \ncuba hisap itu \nwalaupun sekali.";
		d3P2 = "Gam itu akan \nmengkhayalkan \nfikiran kamu, \nbukan kurang \nstress. Bodoh!";
		d3P3 = "Kawan, benda itu \nbukan best tapi \nsangat \nmembahayakan \nkesihatan kita. ";
		d3F1 = "E'eleh... boleh blah la.\nJawapan ini satu bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi!";
		d3F2 = "Kurang ajar betul!\nJawapan ini dua bintang. \nPengaruh penagih dadah lebih kuat \ndaripada pilihan jawapan anda. \nCuba lagi! ";
		d3F3 = ".....\nJawapan ini tiga bintang. \nAnda telah berjaya mengelakkan \ndiri daripada gejala ambil dadah. \nTahniah!";
		d3F0 = "Ambil ni!\nJawapan ini tiada bintang.\nKuatkan keazaman anda.";
		
		// Sets the label colour before any text is shown. textColor writes to the material of all
		// six GUIText fields, so each of them must be assigned.
		textColor(Color.black);
		// 99 keeps every tap branch in Update closed, because they all need 0, until the
		// two-second gate opens.
		_counter = 99;
		// Cleared so that the gate in Update can fire once for this round.
		_answersOpen=0;
		// Update compares Time.time against this value. For example, a scene starting at 10.0 s
		// accepts taps from the first frame after 12.0 s.
		timerPlayerClick = Time.time + 2;
		
		// button color
		if (PlayerPrefs.GetInt("AI") == 1)
		{
			// Only the texture for the current AI value is shown. PlayerPrefs.GetInt returns 0 for
			// a missing key, so with no AI stored none of these branches runs and the textures
			// keep their scene state.
			_komame[0].enabled = true;
			_komame[1].enabled = false;
			_komame[2].enabled = false;
		}
		else if (PlayerPrefs.GetInt("AI") == 2)
		{
			_komame[0].enabled = false;
			_komame[1].enabled = true;
			_komame[2].enabled = false;
		}
		else if (PlayerPrefs.GetInt("AI") == 3)
		{
			_komame[0].enabled = false;
			_komame[1].enabled = false;
			_komame[2].enabled = true;
		}
		
		// temptation   0 -> rokok, 1 -> arak, 2 -> dadah
		if (PlayerPrefs.GetInt("mixDeluxe") == 1)
		{
			// mixDeluxe 1 always uses temptation 0 and shows only the first _yokodera image.
			temptation = 0;
			_yokodera[0].enabled = true;
			_yokodera[1].enabled = false;
			_yokodera[2].enabled = false;
		}
		else if (PlayerPrefs.GetInt("mixDeluxe") == 2)
		{
			// Random.Range with int bounds excludes the upper bound, so this yields 0 or 1, never
			// 2. Mode 2 therefore mixes only the first two categories.
			temptation = Random.Range(0,2);
			if (temptation == 1)
			{
				_yokodera[0].enabled = false;
				_yokodera[1].enabled = true;
				_yokodera[2].enabled = false;
			}
			else if (temptation == 0)
			{
				_yokodera[0].enabled = true;
				_yokodera[1].enabled = false;
				_yokodera[2].enabled = false;
			}
		}
		else if (PlayerPrefs.GetInt("mixDeluxe") == 3)
		{
			// Yields 0, 1 or 2, and each value has its own branch below, so exactly one image is
			// left enabled.
			temptation = Random.Range(0,3);
			if (temptation == 1)
			{
				_yokodera[0].enabled = false;
				_yokodera[1].enabled = true;
				_yokodera[2].enabled = false;
			}
			else if (temptation == 0)
			{
				_yokodera[0].enabled = true;
				_yokodera[1].enabled = false;
				_yokodera[2].enabled = false;
			}
			else if (temptation == 2)
			{
				_yokodera[0].enabled = false;
				_yokodera[1].enabled = false;
				_yokodera[2].enabled = true;
			}
		}
		
		// Randomize slave or arm answer
		// to prevent slave slave, arm slave & arm arm
		answer1 = Random.Range(0,4);
		// Redraws answer2 until it differs from answer1. Random.Range(0,4) gives 0 to 3, so each
		// draw succeeds with probability three quarters.
		while(true)
		{
			answer2 = Random.Range(0,4);
			if(answer1 != answer2)
			break;
		}
		// answer1 and answer2 already differ here, so the loop ends on the first draw of answer3
		// that avoids both. Two of the four values are free, so each draw succeeds with
		// probability one half.
		while(true)
		{
			answer3 = Random.Range(0,4);
			if( (answer1 != answer2) && (answer1 != answer3) && (answer2 != answer3) )
			break;
		}
		
		// disable all answer feedback 
		for (int i=0; i<12;i++)
			_armSlave[i].enabled = false;
		
		// enable only according to randomization
		if(answer1 == 0) _armSlave[0].enabled = true;
		else if(answer1 == 1) _armSlave[1].enabled = true;
		else if(answer1 == 2) _armSlave[2].enabled = true;
		else if(answer1 == 3) _armSlave[3].enabled = true;	

		// Slot two owns entries 4 to 7. For example, answer2 = 1 lights _armSlave[5].
		if(answer2 == 0) _armSlave[4].enabled = true;
		else if(answer2 == 1) _armSlave[5].enabled = true;
		else if(answer2 == 2) _armSlave[6].enabled = true;
		else if(answer2 == 3) _armSlave[7].enabled = true;

		// Slot three owns entries 8 to 11. With answer1 = 2, answer2 = 0 and answer3 = 3, entries
		// 2, 4 and 11 are lit and reply 1 is not offered this round.
		if(answer3 == 0) _armSlave[8].enabled = true;
		else if(answer3 == 1) _armSlave[9].enabled = true;
		else if(answer3 == 2) _armSlave[10].enabled = true;
		else if(answer3 == 3) _armSlave[11].enabled = true;

		// UPDATE 2D TEXT TEMPTATION
		if (temptation == 0) // rokok/perokok
		{
			// The name label depends only on temptation, while the question and reply texts depend
			// on the pair of temptation and AI. An AI value outside 1 to 3 leaves the question and
			// answer labels as they were in the scene.
			_textName.text = r1;
			if(PlayerPrefs.GetInt("AI") == 1) // perokok
			{
				_textContent.text = r1Q;
				// Slot i shows reply P[answer_i]. For example, answer1 = 3 puts r1P3 in the first
				// label. Update uses the same index for scoring, so each label and its outcome
				// stay paired.
				if(answer1 == 0) _textAnswer[0].text = r1P0;
				else if(answer1 == 1) _textAnswer[0].text = r1P1;
				else if(answer1 == 2) _textAnswer[0].text = r1P2;
				else if(answer1 == 3) _textAnswer[0].text = r1P3;
				
				if(answer2 == 0) _textAnswer[1].text = r1P0;
				else if(answer2 == 1) _textAnswer[1].text = r1P1;
				else if(answer2 == 2) _textAnswer[1].text = r1P2;
				else if(answer2 == 3) _textAnswer[1].text = r1P3;
				
				if(answer3 == 0) _textAnswer[2].text = r1P0;
				else if(answer3 == 1) _textAnswer[2].text = r1P1;
				else if(answer3 == 2) _textAnswer[2].text = r1P2;
				else if(answer3 == 3) _textAnswer[2].text = r1P3;

			}
			else if(PlayerPrefs.GetInt("AI") == 2) // r. peminta
			{
				// Same slot mapping as above, drawn from the second bank of temptation 0.
				_textContent.text = r2Q;
				if(answer1 == 0) _textAnswer[0].text = r2P0;
				else if(answer1 == 1) _textAnswer[0].text = r2P1;
				else if(answer1 == 2) _textAnswer[0].text = r2P2;
				else if(answer1 == 3) _textAnswer[0].text = r2P3;

				if(answer2 == 0) _textAnswer[1].text = r2P0;
				else if(answer2 == 1) _textAnswer[1].text = r2P1;
				else if(answer2 == 2) _textAnswer[1].text = r2P2;
				else if(answer2 == 3) _textAnswer[1].text = r2P3;

				if(answer3 == 0) _textAnswer[2].text = r2P0;
				else if(answer3 == 1) _textAnswer[2].text = r2P1;
				else if(answer3 == 2) _textAnswer[2].text = r2P2;
				else if(answer3 == 3) _textAnswer[2].text = r2P3;

			}
			else if(PlayerPrefs.GetInt("AI") == 3) // r. aman
			{
				// Same slot mapping, drawn from the third bank of temptation 0.
				_textContent.text = r3Q;
				if(answer1 == 0) _textAnswer[0].text = r3P0;
				else if(answer1 == 1) _textAnswer[0].text = r3P1;
				else if(answer1 == 2) _textAnswer[0].text = r3P2;
				else if(answer1 == 3) _textAnswer[0].text = r3P3;
				
				if(answer2 == 0) _textAnswer[1].text = r3P0;
				else if(answer2 == 1) _textAnswer[1].text = r3P1;
				else if(answer2 == 2) _textAnswer[1].text = r3P2;
				else if(answer2 == 3) _textAnswer[1].text = r3P3;
				
				if(answer3 == 0) _textAnswer[2].text = r3P0;
				else if(answer3 == 1) _textAnswer[2].text = r3P1;
				else if(answer3 == 2) _textAnswer[2].text = r3P2;
				else if(answer3 == 3) _textAnswer[2].text = r3P3;
			}
		}
		else if (temptation == 1) // arak/kaki botol
		{
			// Temptation 1 shows its own name and reads a1, a2 or a3 according to AI 1, 2 or 3.
			_textName.text = arak1;
			if(PlayerPrefs.GetInt("AI") == 1) // r. kaki botol
			{
				_textContent.text = a1Q;
				if(answer1 == 0) _textAnswer[0].text = a1P0;
				else if(answer1 == 1) _textAnswer[0].text = a1P1;
				else if(answer1 == 2) _textAnswer[0].text = a1P2;
				else if(answer1 == 3) _textAnswer[0].text = a1P3;
				
				if(answer2 == 0) _textAnswer[1].text = a1P0;
				else if(answer2 == 1) _textAnswer[1].text = a1P1;
				else if(answer2 == 2) _textAnswer[1].text = a1P2;
				else if(answer2 == 3) _textAnswer[1].text = a1P3;
				
				if(answer3 == 0) _textAnswer[2].text = a1P0;
				else if(answer3 == 1) _textAnswer[2].text = a1P1;
				else if(answer3 == 2) _textAnswer[2].text = a1P2;
				else if(answer3 == 3) _textAnswer[2].text = a1P3;
			}
			else if(PlayerPrefs.GetInt("AI") == 2) // r. peminta
			{
				_textContent.text = a2Q;
				if(answer1 == 0) _textAnswer[0].text = a2P0;
				else if(answer1 == 1) _textAnswer[0].text = a2P1;
				else if(answer1 == 2) _textAnswer[0].text = a2P2;
				else if(answer1 == 3) _textAnswer[0].text = a2P3;
				
				if(answer2 == 0) _textAnswer[1].text = a2P0;
				else if(answer2 == 1) _textAnswer[1].text = a2P1;
				else if(answer2 == 2) _textAnswer[1].text = a2P2;
				else if(answer2 == 3) _textAnswer[1].text = a2P3;
				
				if(answer3 == 0) _textAnswer[2].text = a2P0;
				else if(answer3 == 1) _textAnswer[2].text = a2P1;
				else if(answer3 == 2) _textAnswer[2].text = a2P2;
				else if(answer3 == 3) _textAnswer[2].text = a2P3;
			}
			else if(PlayerPrefs.GetInt("AI") == 3) // r. aman
			{
				_textContent.text = a3Q;
				if(answer1 == 0) _textAnswer[0].text = a3P0;
				else if(answer1 == 1) _textAnswer[0].text = a3P1;
				else if(answer1 == 2) _textAnswer[0].text = a3P2;
				else if(answer1 == 3) _textAnswer[0].text = a3P3;
				
				if(answer2 == 0) _textAnswer[1].text = a3P0;
				else if(answer2 == 1) _textAnswer[1].text = a3P1;
				else if(answer2 == 2) _textAnswer[1].text = a3P2;
				else if(answer2 == 3) _textAnswer[1].text = a3P3;
				
				if(answer3 == 0) _textAnswer[2].text = a3P0;
				else if(answer3 == 1) _textAnswer[2].text = a3P1;
				else if(answer3 == 2) _textAnswer[2].text = a3P2;
				else if(answer3 == 3) _textAnswer[2].text = a3P3;
			}
		}
		else if (temptation == 2) // dadah/penagih dadah
		{
			// Temptation 2 shows its own name and reads d1, d2 or d3 according to AI 1, 2 or 3.
			_textName.text = d1;
			if(PlayerPrefs.GetInt("AI") == 1) // r. penagih dadah
			{
				_textContent.text = d1Q;
				if(answer1 == 0) _textAnswer[0].text = d1P0;
				else if(answer1 == 1) _textAnswer[0].text = d1P1;
				else if(answer1 == 2) _textAnswer[0].text = d1P2;
				else if(answer1 == 3) _textAnswer[0].text = d1P3;
				
				if(answer2 == 0) _textAnswer[1].text = d1P0;
				else if(answer2 == 1) _textAnswer[1].text = d1P1;
				else if(answer2 == 2) _textAnswer[1].text = d1P2;
				else if(answer2 == 3) _textAnswer[1].text = d1P3;
				
				if(answer3 == 0) _textAnswer[2].text = d1P0;
				else if(answer3 == 1) _textAnswer[2].text = d1P1;
				else if(answer3 == 2) _textAnswer[2].text = d1P2;
				else if(answer3 == 3) _textAnswer[2].text = d1P3;
			}
			else if(PlayerPrefs.GetInt("AI") == 2) // r. peminta
			{
				_textContent.text = d2Q;
				if(answer1 == 0) _textAnswer[0].text = d2P0;
				else if(answer1 == 1) _textAnswer[0].text = d2P1;
				else if(answer1 == 2) _textAnswer[0].text = d2P2;
				else if(answer1 == 3) _textAnswer[0].text = d2P3;
				
				if(answer2 == 0) _textAnswer[1].text = d2P0;
				else if(answer2 == 1) _textAnswer[1].text = d2P1;
				else if(answer2 == 2) _textAnswer[1].text = d2P2;
				else if(answer2 == 3) _textAnswer[1].text = d2P3;
				
				if(answer3 == 0) _textAnswer[2].text = d2P0;
				else if(answer3 == 1) _textAnswer[2].text = d2P1;
				else if(answer3 == 2) _textAnswer[2].text = d2P2;
				else if(answer3 == 3) _textAnswer[2].text = d2P3;
			}
			else if(PlayerPrefs.GetInt("AI") == 3) // r. aman
			{
				_textContent.text = d3Q;
				if(answer1 == 0) _textAnswer[0].text = d3P0;
				else if(answer1 == 1) _textAnswer[0].text = d3P1;
				else if(answer1 == 2) _textAnswer[0].text = d3P2;
				else if(answer1 == 3) _textAnswer[0].text = d3P3;
				
				if(answer2 == 0) _textAnswer[1].text = d3P0;
				else if(answer2 == 1) _textAnswer[1].text = d3P1;
				else if(answer2 == 2) _textAnswer[1].text = d3P2;
				else if(answer2 == 3) _textAnswer[1].text = d3P3;
				
				if(answer3 == 0) _textAnswer[2].text = d3P0;
				else if(answer3 == 1) _textAnswer[2].text = d3P1;
				else if(answer3 == 2) _textAnswer[2].text = d3P2;
				else if(answer3 == 3) _textAnswer[2].text = d3P3;
			}
		}
		
		// Show answer click effect at start
		_hentai[0].enabled = true;
		_hentai[1].enabled = true;
		_hentai[2].enabled = true;
    }

    // Update is called once per frame
    public virtual void Update()
    {
		// Redraws the shield icons from the stored Shield count on every frame. Changes made by
		// the tap branches below therefore show on the following frame.
		addShield(2);
		// Reads the persisted Friend count every frame. A missing key shows 0.
		_friendText.text = "Friend : " + PlayerPrefs.GetInt("Friend");
		
		//update after game
		if (Time.time > timerPlayerClick && _answersOpen == 0)
		{
			// Opens input once. After this, _answersOpen = 1 stops the reset from running again,
			// so an answered round (with _counter at 1 or 2) is never set back to 0.
			_counter = 0;
			_answersOpen = 1;
		}
		// ada shield
		if (_counter == 1 && PlayerPrefs.GetInt("Shield") != 0)
		{
			// The Shield check above reads the value the tap just wrote. A reply that drops Shield
			// to 0 therefore falls through to the Game Over branch instead of showing its
			// feedback.
			_textContent.text = _feedback;
			// _timer is set 8 s ahead at the tap, so this fires about 7.9 s after it. For example,
			// a tap at 20.0 s fires on the first frame after 27.9 s.
			if(Time.time > _timer - (0.1f))
			{
				// Moving to 2 before the load keeps this block from running on later frames. Level
				// 1, 2 and 3 select the three map scenes below.
				_counter = 2;
				
				if(PlayerPrefs.GetInt("Level") == 1)
			   	 	Application.LoadLevel("Game Map One");
				else if(PlayerPrefs.GetInt("Level") == 2)
			   	 	Application.LoadLevel("Game Map Two");
				else if(PlayerPrefs.GetInt("Level") == 3)
			   	 	Application.LoadLevel("Game Map Three");
			}
		}
		// tak de shield
		else if( (_counter == 1) && (PlayerPrefs.GetInt("Shield") == 0) )
		{
			// Replaces the feedback text when the stored Shield count is 0 while a reply is being
			// shown. The same delay of about 7.9 s passes before the Game Over scene loads.
			_textContent.text = "Game Over";
			if(Time.time > _timer - (0.1f))
				Application.LoadLevel("Game Over");
		}
		
		// Input.GetTouch(0) below needs at least one touch, so frames without touches stop here.
		// All reply handling looks only at the first touch.
		if(Input.touchCount == 0)
			return;
		
		// ANSWER SET 1 MATA ARAK/ARM OR SLAVE
		if( (_armSlave[answer1].HitTest(Input.GetTouch(0).position) && _counter == 0) 
		|| (_hentai[0].HitTest(Input.GetTouch(0).position) && _counter == 0) )
		{
			// Scoring happens only when the finger lifts. A touch that starts and is held over the
			// slot does nothing until it is released.
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// Tints this slot's click texture to a fixed yellow at about half alpha (128/255).
				// The tint is not reset, because the round ends after one reply.
				Color clickColor = _hentai[0].color;
				clickColor.r = 221/255f;
				clickColor.g = 211/255f;
				clickColor.b = 41/255f;
				clickColor.a = 128/255f;
				_hentai[0].color = clickColor;
				//get back save var 1
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				//Temptation - Rokok/Perokok
				if(temptation == 0)
				{
					//Who you facing - Perokok
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1
						if(answer1 == 1)
						{
							// Every scoring branch sets the same three values. _counter becomes 1,
							// which locks input and starts the feedback phase; _timer is set 8 s
							// ahead for the scene change; and _feedback takes the bank's F-string
							// with the same index as the tapped reply. Against AI 1, reply 1 does
							// nothing more.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F1;
						}
						//Set 2 if arm or slave answer 2
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F2;
							// Against AI 1, reply 2 raises Friend by one and starts the score
							// effect, and shields stay as they are.
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							// Needs an active object named Game Logo that carries a
							// wmShieldFriendScaleEffect component. GameObject.Find is called again
							// on each use, and the returned coroutine runs on this behaviour.
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							// Against AI 1, reply 3 raises Friend and is the only outcome that
							// adds a shield. The shield is skipped when the count is exactly 5:
							// for example, Shield 2 becomes 3, while Shield 5 stays 5 and plays no
							// shield effect.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F3;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							// Reply 0 raises Friend by one but costs one shield under temptation
							// 0. The shield effect starts on both paths below.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// A count of 1 is written straight to 0, and any other count is
							// lowered by one. For example, Shield 4 becomes 3.
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								//reduce
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{
							// Against AI 2, reply 1 lowers Friend by one unless it is exactly 0.
							// When it is 0, Friend stays 0 and no score effect plays.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer1 == 2)
						{
							// Against AI 2, reply 2 only shows its feedback and leaves both counts
							// unchanged.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							// Against AI 2, reply 3 raises Friend by one without touching shields.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F3;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							// Same penalty as the AI 1 case: Friend rises by one and one shield is
							// removed. For example, Friend 2 and Shield 1 become Friend 3 and
							// Shield 0, which turns the round into Game Over.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{
							// The AI 3 branch has no braces, so this whole if/else-if chain over
							// answer1 is its single statement. Reply 1 lowers Friend unless it is
							// exactly 0.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer1 == 2)
						{
							// Against AI 3, reply 2 also lowers Friend, again leaving a count of 0
							// alone.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3 (activate shield effect)
						else if(answer1 == 3)
						{
							// Against AI 3, reply 3 changes no counts and only shows its feedback.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F3;
						}
						//Set 0 if arm or slave answer 0 (reset effect)
						else if(answer1 == 0)
						{
							// Reply 0 against AI 3 gives Friend plus one and Shield minus one, the
							// same as the other opponents under temptation 0.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
				}
				//Temptation - Arak/Kaki Botol
				else if(temptation == 1)
				{
					//Who you facing - Kaki Botol
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{	
							// Temptation 1 follows the same per-opponent pattern as temptation 0.
							// Against AI 1, reply 1 changes nothing, reply 2 raises Friend, and
							// reply 3 raises Friend and may add a shield.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F1;
						}
						//Set 2 1 if arm or slave answer 2 (activate shield effect)
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F2;
							
							// Friend plus one with no shield change. For example, Friend 4 becomes
							// 5.
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{	
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F3;
							
							// The Friend gain comes first. The shield is then added unless the
							// count is exactly 5.
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							// Under temptation 1, reply 0 costs two shields. A count of 2 or less
							// is written as 0, and a higher count drops by two: for example,
							// Shield 4 becomes 2.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{
							// Against AI 2 under temptation 1, reply 1 lowers Friend unless it is
							// 0, reply 2 changes nothing, reply 3 raises Friend, and reply 0
							// raises Friend and costs two shields.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							// These three assignments appear in a different order here than in the
							// other branches. This has no effect, because nothing reads them until
							// the next frame.
							_feedback = a2F3;
							_counter = 1;
							_timer = Time.time + 8;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Same two-shield penalty as against AI 1. For example, Shield 3
							// becomes 1 and Shield 1 becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{
							// Against AI 3 under temptation 1, replies 1 and 2 lower Friend
							// (leaving 0 alone), reply 3 changes nothing, and reply 0 raises
							// Friend and costs two shields.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F3;
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							// For example, Shield 5 becomes 3 and Shield 2 becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
				}
				//Temptation - Dadah/Penagih Dadah
				else if(temptation == 2)
				//Who you facing - Penagih Dadah
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 
						if(answer1 == 1)
						{
							// The temptation 2 branch has no braces, so the AI if/else-if chain is
							// its single statement. Against AI 1, reply 1 only shows its feedback.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F1;
						}
						//Set 2 if arm or slave answer 2
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F2;
							
							// Friend plus one and no shield change, as in the matching case of the
							// other categories.
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							// After the Friend gain, a shield is added unless the count is exactly
							// 5. For example, Shield 0 becomes 1.
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Under temptation 2, reply 0 costs three shields. Any count of 3 or
							// less becomes 0, and higher counts drop by three: for example, 5
							// becomes 2 and 4 becomes 1.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{
							// Against AI 2 under temptation 2, reply 1 lowers Friend unless it is
							// 0, reply 2 changes nothing, reply 3 raises Friend, and reply 0
							// raises Friend and costs three shields.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, Shield 2 becomes 0 and Shield 5 becomes 2. Either way
							// the shield effect plays once.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer1 == 1)
						{
							// Against AI 3 under temptation 2, replies 1 and 2 lower Friend
							// (leaving 0 alone), reply 3 changes nothing, and reply 0 raises
							// Friend and costs three shields.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2
						else if(answer1 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3
						else if(answer1 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F3;
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer1 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, Shield 4 becomes 1 and Shield 1 becomes 0, so the next
							// frame shows Game Over.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
			}
		}
		else if( ( _armSlave[answer2+4].HitTest(Input.GetTouch(0).position) && _counter == 0) 
		|| ( _hentai[1].HitTest(Input.GetTouch(0).position) && _counter == 0) )
		{
			// Slot two is tested only when slot one did not match. It hit-tests _armSlave[answer2
			// + 4], the entry Start lit for this slot, or _hentai[1]. Its outcomes match slot one
			// case for case, keyed on answer2 instead of answer1.
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// Tints only this slot's click texture. The other two keep their original colour.
				Color clickColor = _hentai[1].color;
				clickColor.r = 221/255f;
				clickColor.g = 211/255f;
				clickColor.b = 41/255f;
				clickColor.a = 128/255f;
				_hentai[1].color = clickColor;
				//get back save var 2
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				//temptation - Rokok/Perokok
				if(temptation == 0)
				{
					//Who you facing - Perokok
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							// With answer2 = 1 under temptation 0 against AI 1, only the feedback
							// r1F1 is shown.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F1;
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F2;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							// For example, with Friend 1 and Shield 2 before the tap, tapping this
							// slot when it holds reply 3 leaves Friend 2 and Shield 3.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, with Shield 3 and Friend 2 before the tap, this leaves
							// Shield 2 and Friend 3.
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							// If Friend is exactly 0, the count stays 0 and the score effect is
							// skipped. Otherwise it drops by one.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F3;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							// No braces again: this chain over answer2 is the single statement of
							// the AI 3 branch.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3(activate shield effect)
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F3;
						}
						//Set 0 if arm or slave answer 0(Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// One-shield penalty. A count of 1 becomes 0, which switches Update to
							// the Game Over branch on the next frame.
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
				}
				//Temptation - Arak/Kaki Botol
				else if(temptation == 1)
				{
					//Who you facing - Kaki Botol
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							// Temptation 1 against AI 1, with reply 1 in slot two, only shows the
							// feedback a1F1.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F1;
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F2;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Two-shield penalty. For example, Shield 3 becomes 1, and Shield 2 or
							// less becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F3;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, Shield 5 becomes 3. Friend has already risen by one
							// above.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F3;
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							// Same two-shield penalty. Shield 4 becomes 2.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
				}
				//Temptation - Dadah/Penagih Dadah
				else if(temptation == 2)
				{
					//Who you facing - Penagih Dadah
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							// Temptation 2 against AI 1, with reply 1 in slot two, only shows the
							// feedback d1F1.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F1;
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F2;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							// Three-shield penalty. For example, Shield 5 becomes 2, and any count
							// of 3 or less becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, Shield 4 becomes 1. The shield effect plays on either
							// path.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer2 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer2 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3
						else if(answer2 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F3;
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer2 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, Shield 3 becomes 0 and Shield 5 becomes 2.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
			}
		}
		// Slot three uses a plain if rather than an else-if, so it is tested even when slot one or
		// two matched the touch. It still cannot score a second time in the same frame, because a
		// slot that scored has already set _counter to 1 and this test needs 0.
		if( (_armSlave[answer3+8].HitTest(Input.GetTouch(0).position) && _counter == 0) 
		|| ( _hentai[2].HitTest(Input.GetTouch(0).position) && _counter == 0) )
		{
			// As in the other slots, nothing happens until the touch ends over _armSlave[answer3 +
			// 8] or _hentai[2].
			if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// Same fixed tint as the other slots, applied only to the third click texture.
				Color clickColor = _hentai[2].color;
				clickColor.r = 221/255f;
				clickColor.g = 211/255f;
				clickColor.b = 41/255f;
				clickColor.a = 128/255f;
				_hentai[2].color = clickColor;
				//get back save var 3
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				//temptation - Rokok/Perokok
				if(temptation == 0)
				{
					//Who you facing - Perokok
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							// With answer3 = 1 under temptation 0 against AI 1, only the feedback
							// r1F1 is shown.
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F1;
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F2;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r1F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// One-shield penalty. For example, Shield 2 becomes 1.
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F3;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F1;
							// Against AI 3, Friend drops by one unless it is exactly 0. For
							// example, 3 becomes 2.
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F3;
						}
						//Set 0 if arm or slave answer 0
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = r3F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Friend rises by one and one shield is removed. For example, Friend 0
							// and Shield 1 become Friend 1 and Shield 0.
							if(PlayerPrefs.GetInt("Shield") == 1)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-1);
							}
						}
				}
				//Temptation - Arak/Kaki Botol
				else if(temptation == 1)
				{
					//Who you facing - Kaki Botol
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F1;
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F2;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Two-shield penalty. Shield 2 becomes 0 and Shield 5 becomes 3.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F3;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a2F0;
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// For example, Shield 4 becomes 2. Friend has already risen by one
							// above.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F3;
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = a3F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							// Two-shield penalty for slot three against AI 3. Shield 1 becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 2)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-2);
							}
						}
				}
				//Temptation - Dadah/Penagih Dadah
				else if(temptation == 2)
				{
					//Who you facing - Penagih Dadah
					if(PlayerPrefs.GetInt("AI") == 1)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F1;
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F2;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							//Add shield
							if(PlayerPrefs.GetInt("Shield") == 5)
							{}
							else
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")+1);
							}
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d1F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Three-shield penalty. For example, Shield 4 becomes 1.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
					//Who you facing - R. Peminta
					else if(PlayerPrefs.GetInt("AI") == 2)
					{
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F2;
						}
						//Set 3 if arm or slave answer 3
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F3;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d2F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							// Three-shield penalty against AI 2. Shield 3 becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
					}
					//Who you facing - R. Aman
					else if(PlayerPrefs.GetInt("AI") == 3)
						//Set 1 if arm or slave answer 1 (activate shield effect)
						if(answer3 == 1)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F1;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 2 if arm or slave answer 2 (activate shield effect)
						else if(answer3 == 2)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F2;
							if(PlayerPrefs.GetInt("Friend") == 0)
							{}
							else
							{
								PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")-1);
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							}
						}
						//Set 3 if arm or slave answer 3 (activate shield effect)
						else if(answer3 == 3)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F3;
						}
						//Set 0 if arm or slave answer 0 (Reset effect)
						else if(answer3 == 0)
						{
							_counter = 1;
							_timer = Time.time + 8;
							_feedback = d3F0;
							
							PlayerPrefs.SetInt("Friend",PlayerPrefs.GetInt("Friend")+1);
							StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().scoreEffect());
							
							// Three-shield penalty against AI 3. Shield 5 becomes 2 and Shield 2
							// becomes 0.
							if(PlayerPrefs.GetInt("Shield") <= 3)
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",0);
							}
							else 
							{
								StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
								PlayerPrefs.SetInt("Shield",PlayerPrefs.GetInt("Shield")-3);
							}
						}
				}
			}
		}
    }
	/// <summary>
	/// Update calls this every frame. It reads the Shield count from PlayerPrefs each time: a count
	/// N from 0 to 4 lights the first N of the five icons, and any other value, 5 included, lights
	/// all five.
	/// </summary>
	public virtual void addShield(int shieldNum)
	{
		if(PlayerPrefs.GetInt("Shield") == 0)
		{
			// For example, Shield 0 hides all five icons and Shield 3 shows entries 0 to 2. Every
			// branch writes all five entries, so no icon keeps a stale state.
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
			_shieldTexture[4].enabled = true;
			_shieldTexture[3].enabled = true;
			_shieldTexture[2].enabled = true;
			_shieldTexture[1].enabled = true;
			_shieldTexture[0].enabled = true;
		}
		
	}
	/// <summary>
	/// Lowers the stored Shield count by exactly one for counts 1 to 5 and starts the shield effect
	/// on the Game Logo object. A count of 0, or any value outside 1 to 5, is left unchanged and no
	/// effect plays.
	/// </summary>
	public virtual void minusShield()
	{
		
		if(PlayerPrefs.GetInt("Shield") == 1)
		{
			StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
			PlayerPrefs.SetInt("Shield",0);
		}
		else if(PlayerPrefs.GetInt("Shield") == 2)
		{
			StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
			PlayerPrefs.SetInt("Shield",1);
		}
		else if(PlayerPrefs.GetInt("Shield") == 3)
		{
			StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
			PlayerPrefs.SetInt("Shield",2);
		}
		else if(PlayerPrefs.GetInt("Shield") == 4)
		{
			StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
			PlayerPrefs.SetInt("Shield",3);
		}
		else if(PlayerPrefs.GetInt("Shield") == 5)
		{
			StartCoroutine(GameObject.Find("Game Logo").GetComponent<wmShieldFriendScaleEffect>().shieldEffect());
			PlayerPrefs.SetInt("Shield",4);
		}
		
	}
	/// <summary>
	/// Applies one colour to the materials of the friend, name, question and three answer labels.
	/// Start calls it with black before any text is filled in, and all six fields must be assigned.
	/// </summary>
	public virtual void textColor(Color warna)
	{
		_friendText.material.color = warna;
		_textName.material.color = warna;
		_textContent.material.color = warna;
		_textAnswer[0].material.color = warna;
		_textAnswer[1].material.color = warna;
		_textAnswer[2].material.color = warna;
	}
}
