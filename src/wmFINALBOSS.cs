/*
 * Runs a ten-question quiz in which each question offers two answers, shown on the yes and no
 * boxes and chosen by touch. Start resets the saved score, fills the question and answer strings,
 * and draws ten distinct question numbers from 1 to 24; showQuestion turns a number into on-screen
 * text. Update is a per-frame state machine driven by _chat, once, _questionCount and _timer: an
 * 8-second intro, a YES prompt, then a 2-second delay before each question accepts answers. Each
 * scored tap adds one to the LastBossScore preference, and after the tenth answer a final tap
 * loads the "Game Over" scene.
 */
using UnityEngine;
using System;

[Serializable]
public class wmFINALBOSS : MonoBehaviour {
	public GUIText soalan;
	public GUIText yes;
	public GUIText no;
	public GUITexture yesBox;
	public GUITexture noBox;
	/// <summary>
	/// Time.time deadline. Start sets it 8 seconds ahead for the intro, and every accepted tap sets
	/// it 2 seconds ahead before answers, or the closing button, become active.
	/// </summary>
	private float _timer;
	/// <summary>
	/// Dialogue stage: 0 while the intro shows, 1 once the YES prompt is up (the only stage where
	/// the start tap is read), 2 during questions, and 3 after the closing message.
	/// </summary>
	private int _chat;
	/// <summary>
	/// Current question, 1 to 10, mapping to question0 through question9. It is 0 before the start
	/// tap, and 11 means all ten are answered and the closing message shows.
	/// </summary>
	private int _questionCount;
	/// <summary>
	/// Input gate: 0 before start, 1 while a question is shown but taps are ignored, 3 when the yes
	/// and no boxes score answers, and 4 when the yes box leaves the scene.
	/// </summary>
	private int once;
	private int _correct;
	/// <summary>
	/// Ten distinct question numbers in 1..24, drawn by Start; question0 is asked first. Update
	/// scores numbers below 16 on the yes box, and 16 and above on the no box.
	/// </summary>
	private int question0;
	private int question1;
	private int question2;
	private int question3;
	private int question4;
	private int question5;
	private int question6;
	private int question7;
	private int question8;
	private int question9;
	/// <summary>
	/// Question texts. showQuestion reads q1 to q22, q29 and q30.
	/// </summary>
	private String q1;
	private String q2;
	private String q3;
	private String q4;
	private String q5;
	private String q6;
	private String q7;
	private String q8;
	private String q9;
	private String q10;
	private String q11;
	private String q12;
	private String q13;
	private String q14;
	private String q15;
	private String q16;
	private String q17;
	private String q18;
	private String q19;
	private String q20;
	private String q21;
	private String q22;
	private String q23;
	private String q24;
	private String q25;
	private String q26;
	private String q27;
	private String q28;
	private String q29;
	private String q30;
	/// <summary>
	/// Text for the yes box, paired by number with q1 to q30.
	/// </summary>
	private String a1;
	private String a2;
	private String a3;
	private String a4;
	private String a5;
	private String a6;
	private String a7;
	private String a8;
	private String a9;
	private String a10;
	private String a11;
	private String a12;
	private String a13;
	private String a14;
	private String a15;
	private String a16;
	private String a17;
	private String a18;
	private String a19;
	private String a20;
	private String a21;
	private String a22;
	private String a23;
	private String a24;
	private String a25;
	private String a26;
	private String a27;
	private String a28;
	private String a29;
	private String a30;
	/// <summary>
	/// Text for the no box, paired by number with q1 to q30.
	/// </summary>
	private String b1;
	private String b2;
	private String b3;
	private String b4;
	private String b5;
	private String b6;
	private String b7;
	private String b8;
	private String b9;
	private String b10;
	private String b11;
	private String b12;
	private String b13;
	private String b14;
	private String b15;
	private String b16;
	private String b17;
	private String b18;
	private String b19;
	private String b20;
	private String b21;
	private String b22;
	private String b23;
	private String b24;
	private String b25;
	private String b26;
	private String b27;
	private String b28;
	private String b29;
	private String b30;
	
	public wmFINALBOSS()
	{
	}
	
	/// <summary>
	/// Resets state for a new attempt and prepares all text. It must run before Update, because
	/// Update reads the question numbers and _timer set here.
	/// </summary>
	public virtual void Start()
	{
		soalan.material.color = Color.black;
		yes.material.color = Color.black;
		no.material.color = Color.black;
		// Stores 4 as the saved level and zeroes the saved boss score, so the score counts only
		// this attempt.
		PlayerPrefs.SetInt("Level", 4);
		PlayerPrefs.SetInt("LastBossScore", 0);
		_chat = 0;
		_questionCount = 0;
		once = 0;
		// The intro text stays up for 8 seconds before Update replaces it with the start prompt.
		_timer =Time.time + 8;
		soalan.text = "Sebelum sampai ke rumah, anda perlu \nberjuang bos besar dimana anda perlu \nmenjawab 10 soalan mudah untuk menguji \npengetahuan anda tentang pencegahan \ndadah.";
		yes.text = " ";
		no.text = " ";
		// Random.Range with int bounds excludes the upper bound, so each draw falls in 1 to 24,
		// matching the 24 cases showQuestion handles.
		question0 = UnityEngine.Random.Range(1, 25);
		// Each loop redraws until the new number differs from every earlier one. The earlier pairs
		// in each condition are already distinct, so only the comparisons with the new number can
		// fail. For question9, 9 values are taken and 15 of 24 remain free.
		for (;;)
		{
			question1 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1)
			{
				break;
			}
		}
		for (;;)
		{
			question2 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question1 != question2 && question0 != question2)
			{
				break;
			}
		}
		for (;;)
		{
			question3 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question1 != question2 && question1 != question3 && question2 != question3)
			{
				break;
			}
		}
		for (;;)
		{
			question4 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question0 != question4 && question1 != question2 && question1 != question3 && question1 != question4 && question2 != question3 && question2 != question4 && question3 != question4)
			{
				break;
			}
		}
		for (;;)
		{
			question5 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question0 != question4 && question1 != question2 && question1 != question3 && question1 != question4 && question2 != question3 && question2 != question4 && question3 != question4 && question0 != question5 && question1 != question5 && question2 != question5 && question3 != question5 && question4 != question5)
			{
				break;
			}
		}
		for (;;)
		{
			question6 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question0 != question4 && question1 != question2 && question1 != question3 && question1 != question4 && question2 != question3 && question2 != question4 && question3 != question4 && question0 != question5 && question1 != question5 && question2 != question5 && question3 != question5 && question4 != question5 && question0 != question6 && question1 != question6 && question2 != question6 && question3 != question6 && question4 != question6 && question5 != question6)
			{
				break;
			}
		}
		for (;;)
		{
			question7 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question0 != question4 && question1 != question2 && question1 != question3 && question1 != question4 && question2 != question3 && question2 != question4 && question3 != question4 && question0 != question5 && question1 != question5 && question2 != question5 && question3 != question5 && question4 != question5 && question0 != question6 && question1 != question6 && question2 != question6 && question3 != question6 && question4 != question6 && question5 != question6 && question0 != question7 && question1 != question7 && question2 != question7 && question3 != question7 && question4 != question7 && question5 != question7 && question6 != question7)
			{
				break;
			}
		}
		for (;;)
		{
			question8 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question0 != question4 && question1 != question2 && question1 != question3 && question1 != question4 && question2 != question3 && question2 != question4 && question3 != question4 && question0 != question5 && question1 != question5 && question2 != question5 && question3 != question5 && question4 != question5 && question0 != question6 && question1 != question6 && question2 != question6 && question3 != question6 && question4 != question6 && question5 != question6 && question0 != question7 && question1 != question7 && question2 != question7 && question3 != question7 && question4 != question7 && question5 != question7 && question6 != question7 && question0 != question8 && question1 != question8 && question2 != question8 && question3 != question8 && question4 != question8 && question5 != question8 && question6 != question8 && question7 != question8)
			{
				break;
			}
		}
		for (;;)
		{
			question9 = UnityEngine.Random.Range(1, 25);
			if (question0 != question1 && question0 != question2 && question0 != question3 && question0 != question4 && question1 != question2 && question1 != question3 && question1 != question4 && question2 != question3 && question2 != question4 && question3 != question4 && question0 != question5 && question1 != question5 && question2 != question5 && question3 != question5 && question4 != question5 && question0 != question6 && question1 != question6 && question2 != question6 && question3 != question6 && question4 != question6 && question5 != question6 && question0 != question7 && question1 != question7 && question2 != question7 && question3 != question7 && question4 != question7 && question5 != question7 && question6 != question7 && question0 != question8 && question1 != question8 && question2 != question8 && question3 != question8 && question4 != question8 && question5 != question8 && question6 != question8 && question7 != question8 && question0 != question9 && question1 != question9 && question2 != question9 && question3 != question9 && question4 != question9 && question5 != question9 && question6 != question9 && question7 != question9 && question8 != question9)
			{
				break;
			}
		}
		q1 = "Merokok membahayakan kesihatan?"; 
		q2 = "Apakah kesan pengambilan daun ketum \natau pokok biak?"; 
		q3 = "Adakah Gam dan Petrol boleh \nmengkhayalkan dan ketagihan seperti \ndadah?";
		q4 = "Adakah rokok dan dadah sangat \nberkait rapat?"; 
		q5 = "Pengambilan dadah berterusan \nakan mengakibatkan berasa diganggu, \nbisikan hati/desakan, agresif dan \ninsomnia"; 
		q6 = "TEKANAN BOLEH MENYEBABKAN REMAJA \nTERLIBAT DENGAN DADAH";		
		q7 = "Merokok akan menyebabkan penyakit \nyang membawa maut?"; 
		q8 = "SAYA INSAN CEMERLANG YANG TAK NAK \nMEROKOK/MINUM ALKOHOL/MENAGIH DADAH!"; 
		q9 = "Dadah adalah MUSUH UTAMA DIRI SAYA \ndan NEGARA YANG SAYA CINTAI";
		q10 = "Bagaimanakah mengurangkan ketagihan \nmerokok?"; 
		q11 = "Antara berikut yang manakah \ndikategorikan sebagai Dadah?";
		q12 = "Alkohol menyebabkan darah dialirkan \nke kulit dengan banyak hingga \nmengakibatkan kulit kemerah-merahan \ndan perpeluhan meningkat. Jantung \nakan berdenyut dengan kuat dan \nmengakibatkan pelbagai penyakit";
		q13 = "Bagaimanakah mengelak daripada \nterjebak dengan penagihan rokok?"; 
		q14 = "Adakah peminum alkohol berisiko \nuntuk mengambil dadah?"; 
		q15 = "Apakah yang dimaksudkan dengan \nalkohol?";
		q16 = "Apakah yang dimaksudkan dengan Dadah"; 
		q17 = "Bagaimanakah yang dikatakan sebagai \npenyalahgunaan dadah";
		q18 = "Antara berikut yang manakah dikatakan \nsebagai Dadah?";
		q19 = "Dadah jenis opiat digunakan dalam \nperubatan untuk?"; 
		q20 = "Adakah penagih dadah diwarisi turun \ntemurun?";
		q21 = "Amalan pemakanan yang TIDAK sihat \nmampu menceriakan hidup";
		q22 = "Saya perlukan kawan yang merokok \natau ketagih alkohol"; 
		// q23 to q28 and their answers are empty; showQuestion maps numbers 23 and 24 to q29 and
		// q30 instead.
		q23 = String.Empty; 
		q24 = String.Empty; 
		q25 = String.Empty; 
		q26 = String.Empty; 
		q27 = String.Empty; 
		q28 = String.Empty; 
		q29 = "Penyakit yang berisiko bagi peminum \nalkohol:"; 
		q30 = "Daun ketum banyak terdapat di mana?";
		// For question numbers 1 to 15, the yes-box text set here is the one whose tap Update
		// scores.
		a1 = "YA"; 
		a2 = "Kesan lebam dan terbakar pada muka \nserta kesukaran buang air besar"; 
		a3 = "YA"; 
		a4 = "YA"; 
		a5 = "YA"; 
		a6 = "YA"; 
		a7 = "YA"; 
		a8 = "YA"; 
		a9 = "YA"; 
		a10 = "Mengunyah gula-gula getah dan \nmenyertai bengkel rawatan"; 
		a11 = "Opiat , kanabis dan depresen"; 
		a12 = "BENAR"; 
		a13 = "Tidak berkawan dengan mereka yang \nmerokok"; 
		a14 = "YA"; 
		a15 = "minuman keras dan memabukkan"; 
		a16 = "merupakan bahan pengawet";
		a17 = "Menggunakan dadah sebagai \nubat-ubatan"; 
		a18 = "Cuka, garam, asam"; 
		a19 = "ubat demam dan sakit kepala"; 
		a20 = "YA"; 
		a21 = "YA"; 
		a22 = "YA"; 
		a23 = String.Empty; 
		a24 = String.Empty; 
		a25 = String.Empty; 
		a26 = String.Empty; 
		a27 = String.Empty; 
		a28 = String.Empty; 
		a29 = "Diabetes, obesiti dan darah tinggi"; 
		a30 = "Kuala Lumpur dan Selangor";
		// For question numbers 16 to 24, the no-box text set here is the one whose tap Update
		// scores.
		b1 = "TIDAK"; 
		b2 = "Bertambah malas dan suka membuang \nmasa"; 
		b3 = "TIDAK"; 
		b4 = "TIDAK"; 
		b5 = "TIDAK"; 
		b6 = "TIDAK"; 
		b7 = "TIDAK"; 
		b8 = "TIDAK"; 
		b9 = "TIDAK"; 
		b10 = "Menghisap rokok daun"; 
		b11 = "Vitamin, mineral dan protein"; 
		b12 = "SALAH"; 
		b13 = "Berkawan dengan perokok"; 
		b14 = "TIDAK"; 
		b15 = "minuman memanaskan badan"; 
		b16 = "merupakan bahan kimia proaktif";
		b17 = "Menggunakan dadah melebihi dos dan \ntanpa tujuan bermanfaat"; 
		b18 = "Daun ketum, ectasy, syabu"; 
		b19 = "menidurkan pesakit dan mengurangkan \nbatuk"; 
		b20 = "TIDAK"; 
		b21 = "TIDAK"; 
		b22 = "TIDAK"; 
		b23 = String.Empty; 
		b24 = String.Empty; 
		b25 = String.Empty; 
		b26 = String.Empty; 
		b27 = String.Empty; 
		b28 = String.Empty; 
		b29 = "najis berdarah, hepatitis, perasaan \nloya"; 
		b30 = "negeri-negeri sebelah utara Malaysia \ndan pantai timur";
	}
	
	/// <summary>
	/// Runs each frame. It first advances the timed stages and redraws the current question, then
	/// reads the first touch, acting only on a touch that ends over a box. The blocks run in this
	/// order so that a tap handled by one block changes once before the next block tests it; this
	/// is why one tap never scores twice.
	/// </summary>
	public virtual void Update()
	{
		// After the 8-second intro, switches to the start prompt a single time. Setting _chat to 1
		// stops this from repeating and enables the start tap.
		if (Time.time > _timer && _chat == 0)
		{
			soalan.text = "Tekan Yes untuk bermula.";
			yes.text = "YES";
			_chat = 1;
		}
		// While once is 1, the current question is redrawn every frame, which also refills the yes
		// and no texts that an answer tap blanked. After the 2-second delay, once becomes 3 and
		// answers are accepted. For example, _questionCount 4 shows question3.
		if (_questionCount == 1 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question0);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 2 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question1);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 3 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question2);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 4 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question3);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 5 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question4);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 6 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question5);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 7 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question6);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 8 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question7);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 9 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question8);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		if (_questionCount == 10 && once == 1)
		{
			_chat = 2;
			this.showQuestion(question9);
			if (Time.time > _timer)
			{
				once = 3;
			}
		}
		// After ten answers _questionCount is 11, so the closing message shows. After 2 seconds,
		// once = 4 turns the yes box into the button that leaves the scene.
		if (_questionCount == 11 && once == 1)
		{
			soalan.text = "Tahniah!! \nAnda berjaya menjawab semua soalan.";
			if (Time.time > _timer)
			{
				once = 4;
				_chat = 3;
				yes.text = "Balik Rumah";
				no.text = " ";
			}
		}
		// Start tap, read only while _chat is 1. The once check limits the timer and flag setup to
		// the first tap, which sets question 1 and a 2-second wait before answers.
		if (Input.touchCount > 0 && yesBox.HitTest(Input.GetTouch(0).position) && _chat == 1)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				_questionCount = 1;
				if (once == 0)
				{
					_timer = Time.time + 2;
					once = 1;
					PlayerPrefs.SetInt("ClickedTingTung", 1);
				}
			}
		}
		// Yes-box answer, accepted only when once is 3. Each check pairs a question slot with its
		// position, so only the current question is scored. For example, at _questionCount 3,
		// question2 = 7 adds 1, while question2 = 20 adds nothing.
		if (Input.touchCount > 0 && yesBox.HitTest(Input.GetTouch(0).position) && once == 3)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if (question0 < 16 && _questionCount == 1)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question1 < 16 && _questionCount == 2)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question2 < 16 && _questionCount == 3)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question3 < 16 && _questionCount == 4)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question4 < 16 && _questionCount == 5)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question5 < 16 && _questionCount == 6)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question6 < 16 && _questionCount == 7)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question7 < 16 && _questionCount == 8)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question8 < 16 && _questionCount == 9)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question9 < 16 && _questionCount == 10)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				// Moves to the next question: a fresh 2-second delay, once set back to 1 so Update
				// redraws, and both answer texts blanked until that redraw.
				_timer = Time.time + 2;
				once = 1;
				_questionCount++;
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				yes.text = " ";
				no.text = " ";
			}
		}
		// No-box answer, the mirror of the yes block: a number above 15 scores, so question0 = 20
		// at _questionCount 1 adds 1. It is skipped in any frame where the yes block has just set
		// once to 1.
		if (Input.touchCount > 0 && noBox.HitTest(Input.GetTouch(0).position) && once == 3)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if (question0 > 15 && _questionCount == 1)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question1 > 15 && _questionCount == 2)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question2 > 15 && _questionCount == 3)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question3 > 15 && _questionCount == 4)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question4 > 15 && _questionCount == 5)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question5 > 15 && _questionCount == 6)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question6 > 15 && _questionCount == 7)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question7 > 15 && _questionCount == 8)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question8 > 15 && _questionCount == 9)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				if (question9 > 15 && _questionCount == 10)
				{
					PlayerPrefs.SetInt("LastBossScore", PlayerPrefs.GetInt("LastBossScore") + 1);
				}
				_timer = Time.time + 2;
				once = 1;
				_questionCount++;
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				yes.text = " ";
				no.text = " ";
			}
		}
		// Closing tap, live only after once becomes 4 at the end of the final 2-second delay.
		if (Input.touchCount > 0 && yesBox.HitTest(Input.GetTouch(0).position) && once == 4)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				PlayerPrefs.SetInt("ClickedTingTung", 1);
				// Leaves the scene. LastBossScore now holds a value from 0 to 10, one point per
				// scored answer.
				Application.LoadLevel("Game Over");
			}
		}
	}
	
	/// <summary>
	/// Sets the question and both answer texts for a drawn number, one block per number. Numbers 1
	/// to 22 use the same-numbered strings, and any number outside 1..24 leaves the texts
	/// unchanged.
	/// </summary>
	public virtual void showQuestion(int qnum)
	{
		if (qnum == 1)
		{
			soalan.text = q1;
			yes.text = a1;
			no.text = b1;
		}
		if (qnum == 2)
		{
			soalan.text = q2;
			yes.text = a2;
			no.text = b2;
		}
		if (qnum == 3)
		{
			soalan.text = q3;
			yes.text = a3;
			no.text = b3;
		}
		if (qnum == 4)
		{
			soalan.text = q4;
			yes.text = a4;
			no.text = b4;
		}
		if (qnum == 5)
		{
			soalan.text = q5;
			yes.text = a5;
			no.text = b5;
		}
		if (qnum == 6)
		{
			soalan.text = q6;
			yes.text = a6;
			no.text = b6;
		}
		if (qnum == 7)
		{
			soalan.text = q7;
			yes.text = a7;
			no.text = b7;
		}
		if (qnum == 8)
		{
			soalan.text = q8;
			yes.text = a8;
			no.text = b8;
		}
		if (qnum == 9)
		{
			soalan.text = q9;
			yes.text = a9;
			no.text = b9;
		}
		if (qnum == 10)
		{
			soalan.text = q10;
			yes.text = a10;
			no.text = b10;
		}
		if (qnum == 11)
		{
			soalan.text = q11;
			yes.text = a11;
			no.text = b11;
		}
		if (qnum == 12)
		{
			soalan.text = q12;
			yes.text = a12;
			no.text = b12;
		}
		if (qnum == 13)
		{
			soalan.text = q13;
			yes.text = a13;
			no.text = b13;
		}
		if (qnum == 14)
		{
			soalan.text = q14;
			yes.text = a14;
			no.text = b14;
		}
		if (qnum == 15)
		{
			soalan.text = q15;
			yes.text = a15;
			no.text = b15;
		}
		if (qnum == 16)
		{
			soalan.text = q16;
			yes.text = a16;
			no.text = b16;
		}
		if (qnum == 17)
		{
			soalan.text = q17;
			yes.text = a17;
			no.text = b17;
		}
		if (qnum == 18)
		{
			soalan.text = q18;
			yes.text = a18;
			no.text = b18;
		}
		if (qnum == 19)
		{
			soalan.text = q19;
			yes.text = a19;
			no.text = b19;
		}
		if (qnum == 20)
		{
			soalan.text = q20;
			yes.text = a20;
			no.text = b20;
		}
		if (qnum == 21)
		{
			soalan.text = q21;
			yes.text = a21;
			no.text = b21;
		}
		if (qnum == 22)
		{
			soalan.text = q22;
			yes.text = a22;
			no.text = b22;
		}
		// Numbers 23 and 24 show the q29 and q30 sets, skipping the empty q23 to q28.
		if (qnum == 23)
		{
			soalan.text = q29;
			yes.text = a29;
			no.text = b29;
		}
		if (qnum == 24)
		{
			soalan.text = q30;
			yes.text = a30;
			no.text = b30;
		}
	}
	
	public virtual void Main()
	{
	}
}
