/*
 * Runs one stop of a guided camera tour through a 3D cell scene: a single moving camera flies
 * between ten fixed viewpoint cameras, and at each stop it shows or hides organelle models, their
 * language-specific legend labels and 360° background spheres. Start caches scene objects, applies
 * the language choice, parks the moving camera on viewpoint 0 and applies row 0 of the visibility
 * tables. Each press of the on-screen Play button advances actCamNo and starts the Transition
 * coroutine, which interpolates position, rotation and field of view. Halfway through the flight,
 * the coroutine applies the hide/show rows for the new index. The info toggle switches between a
 * labelled view with spoken commentary and an unlabelled view with background spheres.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds all tour state in instance fields, with actCamNo as the shared cursor. Every show/hide
/// helper reads actCamNo, so it must hold the destination index before a helper runs.
/// </summary>
public class animCellIImain : MonoBehaviour {
	//***********************************************************
	int kmrNo = 10; //stevilo vseh kamer v sceni
	/*0*/ string[] kmrIme={"kam0","kam1","kam2","kam3","kam4","kam5","kam6","kam7","kam8","kam9",
	/*10*/ "kam10","kam11","kam12","kam13","kam14","kam15","kam16","kam17","kam18","kam19"
	};
	/*0*/ string[] ctrIme={"cen0","cen1","cen2","cen3","cen4","cen5","cen6","cen7","cen8","cen9",
	/*10*/ "cen10","cen11","cen12","cen13","cen14","cen15","cen16","cen17","cen18","cen19"
	};
	/// <summary>
	/// Filled in Start for indices 0..kmrNo-1 only; the remaining slots stay null.
	/// </summary>
	GameObject[] kmrObj = new GameObject[34]; //sem se bodo nalozile najdeni objekti kam scene
	/// <summary>
	/// Center objects, same indexing as kmrObj.
	/// </summary>
	GameObject[] ctrObj = new GameObject[34]; //sem se bodo nalozile najdeni objekti centrov scene
	/// <summary>
	/// Per-destination progress threshold (0..1 of the flight) after which the new stop's objects
	/// and background are shown. It is indexed by actCamNo, so it needs at least kmrNo entries.
	/// </summary>
	float[] casVkljucitvePrikaza = new float[] {0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f};
	/// <summary>
	/// Per-destination threshold after which the objects listed for hiding are hidden. Both arrays
	/// are 0.5, so hiding and showing happen in the same frame, hiding first, because Transition
	/// checks it first.
	/// </summary>
	float[] casVkljucitveSkritja = new float[] {0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f,0.5f, 0.5f};
	
	/// <summary>
	/// Audio on the destination viewpoint camera. It is played when a flight ends, or in Start for
	/// camera 0, and stopped or restarted by gumbInfoUkaz.
	/// </summary>
	private AudioSource trenKomentarAS;
	/// <summary>
	/// Audio on the camera being left. Transition stops it when the flight begins.
	/// </summary>
	private AudioSource prejKomentarAS;
	/// <summary>
	/// English legend roots, found once in Start so pokaziPravoLegendo can still reach them after
	/// deactivating them, because GameObject.Find cannot find inactive objects.
	/// </summary>
	GameObject celmemPrerezEnglgO=null;
	GameObject nuclousEnglgO=null;
	GameObject nmemNotrEnglgO=null;
	GameObject mikrotEnglgO=null;
	GameObject centrosomaEnglgO=null;
	GameObject mitohZunEnglgO=null;
	GameObject nmemZunEnglgO=null;
	GameObject nucleusEnglgO=null;
	GameObject mitohNotrEnglgO=null;
	GameObject lizosEnglgO=null;
	GameObject ERREnglgO=null;
	GameObject GolgCEnglgO=null;
	GameObject intermFilEnglgO=null;
	GameObject peroxEnglgO=null;
	GameObject nPoreEnglgO=null;
	GameObject ribosomiEnglgO=null;
	GameObject microfilEnglgO=null;
	GameObject ERSEnglgO=null;
	/// <summary>
	/// Chinese counterparts of the English legend roots above, cached for the same reason.
	/// </summary>
	GameObject celmemPrerezChnlgO=null;
	GameObject nuclousChnlgO=null;
	GameObject nmemNotrChnlgO=null;
	GameObject mikrotChnlgO=null;
	GameObject centrosomaChnlgO=null;
	GameObject mitohZunChnlgO=null;
	GameObject nmemZunChnlgO=null;
	GameObject nucleusChnlgO=null;
	GameObject mitohNotrChnlgO=null;
	GameObject lizosChnlgO=null;
	GameObject ERRChnlgO=null;
	GameObject GolgCChnlgO=null;
	GameObject intermFilChnlgO=null;
	GameObject peroxChnlgO=null;
	GameObject nPoreChnlgO=null;
	GameObject ribosomiChnlgO=null;
	GameObject microfilChnlgO=null;
	GameObject ERSChnlgO=null;

	/// <summary>
	/// Suffix appended to an organelle name to form its legend object's name, e.g. "ERR" + "Englg"
	/// = "ERREnglg". It is set in Start from the language flags.
	/// </summary>
	private string LegendaKoncnica = "";
	/// <summary>
	/// gumbPlay is the image drawn on the OnGUI button that advances the tour.
	/// </summary>
	public Texture gumbPlay, gumbInfo, gumbInfoClose;
	/// <summary>
	/// English help texts, one per viewpoint index 0..9. The entry for the current stop is copied
	/// into globalne.helpVsebTren whenever the stop changes.
	/// </summary>
	string[] helpEngVsebina = {
	"We see the transection of an animal cell here (with the cylindrical membrane protrusions called microvili). In the following scenes we shall dive into the structure of the animal cell. The organelles are often shown in partial transection.\n\nThe structures found in animal cells, but not in plant cells:\n- centrosome with centrioles\n- lyzosome\n\nThe structures found in plant cells, but not in animal cells:\n- Plastids (e.g. chloroplasts)\n- Cell wall \n- Vacuole\n- Plasmodesmata\n",
	"Mitochondria (singular: mitochondrion) are the energy power plants in the cell. They convert the  chemical energy found in food molecules into the high energy molecules ATP which function like “energy batteries” bringing packages of needed energy all around the cell in order to be used in the reactions requiring energy in order to proceed. \n\nMitochondria are enclosed by two membranes. The outer one is smooth and more permeable while the inner membrane bears enzymes responsible for the energy conversion in the mitochondrion. The inner membrane has increased area that make it more efficient. Therefore it possesses convolutions - invaginations towards interior called cristae.",
	"In the nucleus the genetic material (genes) is stored in the form of the DNA molecule. But not all genes are stored in nucleus. Some also reside in mitochondria and chloroplasts. Nucleus is surrounded by a double membrane. There is optically denser structure inside the nucleus, called nucleolus. Nuclear envelope is double membrane surrounding the nucleus. It is continuous with the endoplasmic reticulum and contains nuclear pores. Nucleolus is a prominent structure easily seen also with the optical microscope inside the nucleus. Here the ribosomal RNA is synthesized (this type of RNA is found in ribosomes. Ribosomes are involved in protein synthesis. They associate with mRNA and use its recipe for protein structure to form the protein from the amino acids which are delivered to the ribosomes on the tRNA molecules. Ribosomes can be free- they float in the cytosol or bound - they are attached to the rough ER.",
	"In the nucleus the genetic material (genes) is stored in the form of the DNA molecule. But not all genes are stored in nucleus. Some also reside in mitochondria and chloroplasts. Nucleus is surrounded by a double membrane. There is optically denser structure inside the nucleus, called nucleolus. Nuclear envelope is double membrane surrounding the nucleus. It is continuous with the endoplasmic reticulum and contains nuclear pores. Nucleolus is a prominent structure easily seen also with the optical microscope inside the nucleus. Here the ribosomal RNA is synthesized (this type of RNA is found in ribosomes. Ribosomes are involved in protein synthesis. They associate with mRNA and use its recipe for protein structure to form the protein from the amino acids which are delivered to the ribosomes on the tRNA molecules. Ribosomes can be free- they float in the cytosol or bound - they are attached to the rough ER.",
	"Endoplasmic reticulum (ER) is composed of membrane labyrinths -  interconnected tubules and sacks. The nuclear envelope has a continuous connection into the ER. ER is involved in the synthesis of membranes, metabolism and protein synthesis. Protein synthesis occurs in the so called rough ER because its membranes are covered by ribosomes which play a crucial role in the protein synthesis. In the rough ER membrane proteins are synthesized as well as secretory proteins which are packed into the transport membrane vesicles and shipped to other parts of the cell for further synthesis or out of the cell (exocytosis) to produce the secretory substance emitted by the cell.  Smooth ER is continuously connected to the rough ER but it lacks ribosomes. Smooth ER is involved in the synthesis of lipids and detoxification of drugs. It also stores calcium ions -important in muscle cells.",
	"Endoplasmic reticulum (ER) is composed of membrane labyrinths -  interconnected tubules and sacks. The nuclear envelope has a continuous connection into the ER. ER is involved in the synthesis of membranes, metabolism and protein synthesis. Protein synthesis occurs in the so called rough ER because its membranes are covered by ribosomes which play a crucial role in the protein synthesis. In the rough ER membrane proteins are synthesized as well as secretory proteins which are packed into the transport membrane vesicles and shipped to other parts of the cell for further synthesis or out of the cell (exocytosis) to produce the secretory substance emitted by the cell.  Smooth ER is continuously connected to the rough ER but it lacks ribosomes. Smooth ER is involved in the synthesis of lipids and detoxification of drugs. It also stores calcium ions -important in muscle cells.",
	"Golgi complex (GA) is a membraneous structure composed of several flattened cisterns that further process the proteins synthesized by the ER (delivered in vesicles to the GA) and delivers its products (again in vesicles) to the surface of the cell where they are secreted out of the cell. GA has a distinct polarity - like a factory where raw materials enter at one site (the cis site of GA) and the finished products appear at the factory’s outlet (the trans site of GA). There are several flattened sacks in between where the intermediate products are synthesized. These molecules are packed into the vesicles and transported to the next Golgi cistern. GA also produces its own substances like many polysaccharides.",
	"Lyzosome is a membraneous vesicle which contains enzymes for digestion of macromolecules. These enzymes work best in the acidic environment and therefore the interior of lyzosomes is acidic. Lyzosomes originate from the Golgi apparatus. \n\n Peroxisome (its name derived from hydrogen peroxide)  is a metabolic organelle bound by a single membrane. Peroxisomes transport hydrogen from various substrates to water molecules thus forming hydrogen peroxide. Peroxisomes break long fat acids into smaller molecules that can then be brought into mitochondria. In liver peroxisomes detoxify alcohol by transferring hydrogen from alcohol to oxygen. Finally they also contain enzymes that convert hydrogen peroxide to water.\n\n",
	"Microtubules are composed of the protein tubulin (which consists of two subunits). They are hollow tubes of 25nm outer and 15nm inner diameter; 200nm - 15000nm long. Microtubules mechanically support and shape the cell, serve as guidance rods for the transport of vesicles in the cell and are the crucial elements of the mitotic spindle during the cell division process. \n\n In the middle we see the centrosome that has the shape of two orthogonally arranged cylinders called centrioles. It serves as the organizing centre for the microtubules and the regulator of the cell clcle (including the cell division).",
	"Cytoskeleton mechanically supports the cell and makes a stable framework for the action of the motor proteins. The cytoskeleton is composed of three types of structures:  microtubules, microfilaments and intermediate filaments. \n\nIntermediate filaments are 8-12nm thick and so lie in between the diameter of thick microtubules and thin actin microfilaments. Like actin filaments they are specialized to bear tensions in the cell. They are of several types, including the keratins. They persist also after the death of the cell, like nails, hair etc. Intermediate filaments form the shape of the cell and hold organelles in their places (e.g. nucleus). Also axons of nerve cells are strengthened by the intermediate filaments.\n\nMicrofilaments (actin filaments) are solid rods of 7nm diameter. They are composed of two intertwined strands of actin, which is a globular protein. Double chains of actin twist into the actin filament. Actin filaments resist the tension forces in the cell in contrast to microtubules which resist the pressure forces. In muscle cells actin filaments are together with the thicker myosin filaments the main component of the muscle contraction mechanism. Actin filaments also play crucial role in the ameboid movement of the cell."
	};
	
	/// <summary>
	/// Chinese help texts, in the same order and count as the English ones, so either array can be
	/// indexed by actCamNo.
	/// </summary>
	string[] helpChnVsebina = {
	"我们在这里看到了动物细胞的横切（带有称为microvili的圆柱形膜突起）。在下面的场景中，我们将深入动物细胞的结构。这些细胞器通常在部分横切中显示。\n \n在动物细胞中发现的结构，但在植物细胞中没有发现：具有中心粒 \n-lyzosome \n的中心体 \n在植物细胞中发现的结构，但在动物细胞中没有发现：\n-质体（例如叶绿体）\n-细胞壁 \n-液泡 \n-正簇状纤维瘤 \n",
	"线粒体（单数：线粒体）是细胞内的能量发电厂。它们将食物分子中发现的化学能转化为高能量分子ATP，其功能类似于“能量电池”，将所需能量的包装带到电池周围，以便用于需要能量的反应以便继续进行。 \n \n线粒体被两个膜包围。外层是光滑的，更具透气性，而内层含有负责线粒体内能量转化的酶。内膜增加了面积，使其更有效率。因此它拥有卷积 - 向内部称为嵴的内陷。",
	"在细胞核中，遗传物质（基因）以DNA分子的形式储存。但并非所有的基因都储存在细胞核中。一些还存在于线粒体和叶绿体中。核被双层膜包围。核内有光学更致密的结构，称为核仁。核膜是核周围的双层膜。它与内质网连续并含有核孔。核仁是一种突出的结构，在核内的光学显微镜也很容易看到。这里合成了核糖体RNA（这种类型的RNA在核糖体中被发现，核糖体参与蛋白质合成，它们与mRNA结合，并利用它的蛋白质结构配方，从氨基酸中形成蛋白质， tRNA分子核糖体可以是游离的 - 它们漂浮在细胞质中或结合 - 它们附着在粗糙的ER上。",
	"在细胞核中，遗传物质（基因）以DNA分子的形式储存。但并非所有的基因都储存在细胞核中。一些还存在于线粒体和叶绿体中。核被双层膜包围。核内有光学更致密的结构，称为核仁。核膜是核周围的双层膜。它与内质网连续并含有核孔。核仁是一种突出的结构，在核内的光学显微镜也很容易看到。这里合成了核糖体RNA（这种类型的RNA在核糖体中被发现，核糖体参与蛋白质合成，它们与mRNA结合，并利用它的蛋白质结构配方，从氨基酸中形成蛋白质， tRNA分子核糖体可以是游离的 - 它们漂浮在细胞质中或结合 - 它们附着在粗糙的ER上。",
	"内质网（ER）由膜迷路 - 相互连接的小管和麻袋组成。核信封与ER持续有关。 ER参与膜的合成，代谢和蛋白质合成。蛋白质合成发生在所谓的粗糙ER中，因为它的膜被在蛋白质合成中起关键作用的核糖体覆盖。在粗糙的ER膜中合成蛋白质以及分泌蛋白质，将其装入运输膜囊泡并运送到细胞的其他部分用于进一步合成或脱离细胞（胞吐作用）以产生细胞释放的分泌物质。光滑的ER不断连接到粗糙的ER，但它缺乏核糖体。光滑的ER参与脂质的合成和药物的解毒。它还储存钙离子 - 重要的肌肉细胞。",
	"内质网（ER）由膜迷路 - 相互连接的小管和麻袋组成。核信封与ER持续有关。 ER参与膜的合成，代谢和蛋白质合成。蛋白质合成发生在所谓的粗糙ER中，因为它的膜被在蛋白质合成中起关键作用的核糖体覆盖。在粗糙的ER膜中合成蛋白质以及分泌蛋白质，将其装入运输膜囊泡并运送到细胞的其他部分用于进一步合成或脱离细胞（胞吐作用）以产生细胞释放的分泌物质。光滑的ER不断连接到粗糙的ER，但它缺乏核糖体。光滑的ER参与脂质的合成和药物的解毒。它还储存钙离子 - 重要的肌肉细胞。",
	"高尔基复合体（GA）是由几个扁平水箱组成的膜结构，其进一步处理由ER合成的蛋白质（以囊泡形式递送至GA）并将其产物（再次以囊泡形式）递送至其分泌细胞的表面走出牢房。 GA具有明显的极性 - 就像原材料在一个地点（GA的顺式地点）进入的工厂，成品出现在工厂的出口（GA的跨地点）。在中间产品合成的地方有几个扁平的麻袋。这些分子被装入囊泡并运送到下一个高尔基池。 GA也生产自己的物质，如许多多糖。",
	"溶酶体是一种膜状囊泡，含有消化大分子的酶。这些酶在酸性环境中效果最好，因此溶酶体内部呈酸性。溶酶体起\u200B\u200B源于高尔基体。 \n \n过氧化物酶体（它的名称来源于过氧化氢）是由单一膜结合的代谢细胞器。过氧化物酶将氢从各种底物转移到水分子，从而形成过氧化氢。过氧化物酶将长脂肪酸分解成更小的分子，然后将其带入线粒体。在肝脏中，过氧化物酶通过将氢气从酒精转移到氧气来解毒酒精。最后它们还含有将过氧化氢转化成水的酶。\n \n",
	"微管由蛋白质微管蛋白（其由两个亚基组成）组成。它们是外部25nm和内径15nm的中空管; 200nm  -  15000nm长。微管机械地支撑和塑造细胞，作为细胞中囊泡运输的引导棒，并且是细胞分裂过程中有丝分裂纺锤体的关键元件。 \n \n在中间我们看到中心体具有两个正交排列的称为中心粒的圆柱体。它作为微管和细胞周期调控因子（包括细胞分裂）的组织中心。",
	"细胞骨架机械地支持细胞并为运动蛋白的作用建立稳定的框架。细胞骨架由三种结构组成：微管，微丝和中间丝。\n\n中间细丝的厚度为8-12nm，位于厚微管的直径和细肌动蛋白微丝之间。像肌动蛋白丝一样，它们专门用来承受细胞内的紧张。它们有几种类型，包括角蛋白。它们在细胞死亡后也会持续存在，例如指甲，毛发等。中间细丝形成细胞的形状并在其位置（例如细胞核）中保持细胞器。中间细丝也加强了神经细胞的轴突。\n\n微丝（肌动蛋白丝）是7nm直径的固体棒。它们由两个交织的肌动蛋白链组成，这是一个球状蛋白质。肌动蛋白双链扭曲成肌动蛋白丝。与抵抗压力的微管相反，肌动蛋白细丝抵抗细胞内的张力。在肌细胞中，肌动蛋白丝与更厚的肌球蛋白丝一起是肌肉收缩机制的主要组成部分。肌动蛋白丝在细胞的变形运动中也起着至关重要的作用。"
	};
	
	/// <summary>
	/// Points at whichever language array Start selects. IzbiraKamereInCentra indexes it with
	/// actCamNo.
	/// </summary>
	string[] helpVsebina;
	/// <summary>
	/// Whether legend labels are shown. It starts from the global setting and is flipped by
	/// gumbInfoUkaz; narediVidneNoveObjekte shows legends only while it is true.
	/// </summary>
	bool kazemLegendo = globalne.kazemLegendE;
	/// <summary>
	/// Index of the viewpoint the tour is at or flying to, from 0 to kmrNo-1. It is the row
	/// selector for all four name tables and their cached object arrays.
	/// </summary>
	int actCamNo = 0;
	/// <summary>
	/// Seconds a flight takes at time scale 1. Transition divides the per-frame time by it to
	/// advance its 0..1 progress.
	/// </summary>
	float transitionDuration = 2.5f;
	/// <summary>
	/// Once-per-flight latches. Transition clears them at the start of each flight and sets each
	/// one after its show or hide step runs, so those steps fire once and not on every later frame.
	/// </summary>
	bool vizPrehodAktKamOK = false;
	bool vizPrehodPrejKamOK = false;
	/// <summary>
	/// Column counts of the four name tables. Each equals their second dimension (31), so the loops
	/// visit every column of a row.
	/// </summary>
	int vidniObjektiArDol = 31;
	int skritiObjektiArDol = 31;
	int vidnaOzadjaArDol = 31;
	int skritaOzadjaArDol = 31;
	/// <summary>
	/// GameObjects resolved from vidnaOzadja/skritaOzadja, with the same [row, column] layout. A
	/// cell stays null where the name is empty or was not found, and the show/hide helpers skip
	/// null cells.
	/// </summary>
	GameObject[,] vidnaOzadjaO = new GameObject[14,31];
	GameObject[,] skritaOzadjaO = new GameObject[14,31];
	/// <summary>
	/// Row k lists the organelle group names to make visible on arriving at viewpoint k, and ""
	/// marks an unused cell. Rows 10–13 are empty and row 9 shows only the cytoskeleton and
	/// centrosome groups.
	/// </summary>
	string[,] vidniObjekti = {
		{"celmemPrerez", "centrosoma", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "mikrot", "mitohNotr", "mitohZun", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "centrosoma", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "mikrot", "mitohNotr", "mitohZun", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "mikrot", "mitohNotr", "mitohZun", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "ERR", "ERS", "", "intermFil", "lizos", "microfil", "mikrot", "", "", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "ERR", "ERS", "", "intermFil", "lizos", "microfil", "mikrot", "", "", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "", "ERS", "", "intermFil", "lizos", "microfil", "mikrot", "", "", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "mikrot", "", "", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "", "", "", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "ERR", "ERS", "GolgC", "intermFil", "lizos", "microfil", "mikrot", "mitohNotr", "mitohZun", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "centrosoma", "", "", "", "intermFil", "", "microfil", "mikrot", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""}
		};
/// <summary>
/// Row k lists the groups to hide on arriving at viewpoint k. Objects hidden at an earlier stop
/// stay hidden until a later row of vidniObjekti lists them again. For example, celmemPrerez is
/// hidden from row 2 on and reappears only when the tour wraps to row 0.
/// </summary>
string[,] skritiObjekti = {
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "", "", "GolgC", "", "", "", "", "mitohNotr", "mitohZun", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "", "", "GolgC", "", "", "", "", "mitohNotr", "mitohZun", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "ERR", "", "GolgC", "", "", "", "", "mitohNotr", "mitohZun", "", "", "", "", "", "", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "", "", "", "", "", "", "", "mitohNotr", "mitohZun", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "centrosoma", "", "", "", "", "", "", "mikrot", "mitohNotr", "mitohZun", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"celmemPrerez", "", "ERR", "ERS", "GolgC", "", "lizos", "", "", "mitohNotr", "mitohZun", "nmemNotr", "nmemZun", "nPore", "nucleus", "nuclous", "perox", "ribosomi", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""}
		};

/// <summary>
/// Row k names the 360° background sphere belonging to viewpoint k, placed in column 0, or in
/// column 1 or 2 for rows 1 and 2. The column position does not matter because every loop scans the
/// whole row.
/// </summary>
string[,] vidnaOzadja = {
		{"Ozadje360-0", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "Ozadje360-1", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "Ozadje360-2", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-3", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-4", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-5", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-6", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-7", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-8", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""}
		};
/// <summary>
/// Row k names every other viewpoint's background (all ten except its own), so hiding row k and
/// showing vidnaOzadja row k leaves exactly one sphere active.
/// </summary>
string[,] skritaOzadja = {
		{"", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "", "Ozadje360-7", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "", "Ozadje360-8", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "", "Ozadje360-9", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"Ozadje360-0", "Ozadje360-1", "Ozadje360-2", "Ozadje360-3", "Ozadje360-4", "Ozadje360-5", "Ozadje360-6", "Ozadje360-7", "Ozadje360-8", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""},
		{"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""}
		};
	/// <summary>
	/// Scratch name buffers shared by the helper methods. Each use overwrites them, so they carry
	/// no state between calls.
	/// </summary>
	string objektiGroupIme, legendeGroupIme;
	/// <summary>
	/// legTr is the scratch root Transform that the show/hide helpers walk.
	/// </summary>
	Transform legTr,ocalaTr;
	Vector3 glavaPos, projekcijaPos;
	float fotanimdol;
	Behaviour sijOkrog;
	ParticleSystem ach1;
	ParticleSystem glut1, glut2, glut3;
	string izpis1, izpis2, izpis3;
	/// <summary>
	/// Initialisation order matters. Legend roots are cached before pokaziPravoLegendo deactivates
	/// some of them, viewpoint cameras are found before kam0Mov copies camera 0, and background
	/// names are resolved to objects before any sphere is deactivated.
	/// </summary>
	void Start () {
		// Each lookup logs a message when the object is missing and leaves the field null;
		// pokaziPravoLegendo null-checks every field before use.
		celmemPrerezEnglgO = GameObject.Find("celmemPrerezEnglg");		if (celmemPrerezEnglgO==null){ Debug.Log("Start(): celmemPrerezEnglg not found"); }
		nuclousEnglgO = GameObject.Find("nuclousEnglg");				if (nuclousEnglgO==null){ Debug.Log("Start(): nuclousEnglg not found"); }
		nmemNotrEnglgO = GameObject.Find("nmemNotrEnglg");				if (nmemNotrEnglgO==null){ Debug.Log("Start(): nmemNotrEnglg not found"); }
		mikrotEnglgO = GameObject.Find("mikrotEnglg");					if (mikrotEnglgO==null){ Debug.Log("Start(): mikrotEnglg not found"); }
		centrosomaEnglgO = GameObject.Find("centrosomaEnglg");			if (centrosomaEnglgO==null){ Debug.Log("Start(): centrosomaEnglg not found"); }
		mitohZunEnglgO = GameObject.Find("mitohZunEnglg");				if (mitohZunEnglgO==null){ Debug.Log("Start(): mitohZunEnglg not found"); }
		nmemZunEnglgO = GameObject.Find("nmemZunEnglg");				if (nmemZunEnglgO==null){ Debug.Log("Start(): nmemZunEnglg not found"); }
		nucleusEnglgO = GameObject.Find("nucleusEnglg");				if (nucleusEnglgO==null){ Debug.Log("Start(): nucleusEnglg not found"); }
		mitohNotrEnglgO = GameObject.Find("mitohNotrEnglg");			if (mitohNotrEnglgO==null){ Debug.Log("Start(): mitohNotrEnglg not found"); }
		lizosEnglgO = GameObject.Find("lizosEnglg");					if (lizosEnglgO==null){ Debug.Log("Start(): lizosEnglg not found"); }
		ERREnglgO = GameObject.Find("ERREnglg");						if (ERREnglgO==null){ Debug.Log("Start(): ERREnglg not found"); }
		GolgCEnglgO = GameObject.Find("GolgCEnglg");					if (GolgCEnglgO==null){ Debug.Log("Start(): GolgCEnglg not found"); }
		intermFilEnglgO = GameObject.Find("intermFilEnglg");			if (intermFilEnglgO==null){ Debug.Log("Start(): intermFilEnglg not found"); }
		peroxEnglgO = GameObject.Find("peroxEnglg");					if (peroxEnglgO==null){ Debug.Log("Start(): peroxEnglg not found"); }
		nPoreEnglgO = GameObject.Find("nPoreEnglg");					if (nPoreEnglgO==null){ Debug.Log("Start(): nPoreEnglg not found"); }
		ribosomiEnglgO = GameObject.Find("ribosomiEnglg");				if (ribosomiEnglgO==null){ Debug.Log("Start(): ribosomiEnglg not found"); }
		microfilEnglgO = GameObject.Find("microfilEnglg");				if (microfilEnglgO==null){ Debug.Log("Start(): microfilEnglg not found"); }
		ERSEnglgO = GameObject.Find("ERSEnglg");						if (ERSEnglgO==null){ Debug.Log("Start(): ERSEnglg not found"); }
		celmemPrerezChnlgO = GameObject.Find("celmemPrerezChnlg");		if (celmemPrerezChnlgO==null){ Debug.Log("Start(): celmemPrerezChnlg not found"); }
		nuclousChnlgO = GameObject.Find("nuclousChnlg");				if (nuclousChnlgO==null){ Debug.Log("Start(): nuclousChnlg not found"); }
		nmemNotrChnlgO = GameObject.Find("nmemNotrChnlg");				if (nmemNotrChnlgO==null){ Debug.Log("Start(): nmemNotrChnlg not found"); }
		mikrotChnlgO = GameObject.Find("mikrotChnlg");					if (mikrotChnlgO==null){ Debug.Log("Start(): mikrotChnlg not found"); }
		centrosomaChnlgO = GameObject.Find("centrosomaChnlg");			if (centrosomaChnlgO==null){ Debug.Log("Start(): centrosomaChnlg not found"); }
		mitohZunChnlgO = GameObject.Find("mitohZunChnlg");				if (mitohZunChnlgO==null){ Debug.Log("Start(): mitohZunChnlg not found"); }
		nmemZunChnlgO = GameObject.Find("nmemZunChnlg");				if (nmemZunChnlgO==null){ Debug.Log("Start(): nmemZunChnlg not found"); }
		nucleusChnlgO = GameObject.Find("nucleusChnlg");				if (nucleusChnlgO==null){ Debug.Log("Start(): nucleusChnlg not found"); }
		mitohNotrChnlgO = GameObject.Find("mitohNotrChnlg");			if (mitohNotrChnlgO==null){ Debug.Log("Start(): mitohNotrChnlg not found"); }
		lizosChnlgO = GameObject.Find("lizosChnlg");					if (lizosChnlgO==null){ Debug.Log("Start(): lizosChnlg not found"); }
		ERRChnlgO = GameObject.Find("ERRChnlg");						if (ERRChnlgO==null){ Debug.Log("Start(): ERRChnlg not found"); }
		GolgCChnlgO = GameObject.Find("GolgCChnlg");					if (GolgCChnlgO==null){ Debug.Log("Start(): GolgCChnlg not found"); }
		intermFilChnlgO = GameObject.Find("intermFilChnlg");			if (intermFilChnlgO==null){ Debug.Log("Start(): intermFilChnlg not found"); }
		peroxChnlgO = GameObject.Find("peroxChnlg");					if (peroxChnlgO==null){ Debug.Log("Start(): peroxChnlg not found"); }
		nPoreChnlgO = GameObject.Find("nPoreChnlg");					if (nPoreChnlgO==null){ Debug.Log("Start(): nPoreChnlg not found"); }
		ribosomiChnlgO = GameObject.Find("ribosomiChnlg");				if (ribosomiChnlgO==null){ Debug.Log("Start(): ribosomiChnlg not found"); }
		microfilChnlgO = GameObject.Find("microfilChnlg");				if (microfilChnlgO==null){ Debug.Log("Start(): microfilChnlg not found"); }
		ERSChnlgO = GameObject.Find("ERSChnlg");						if (ERSChnlgO==null){ Debug.Log("Start(): ERSChnlg not found"); }
		// English is the default. If neither language flag is set, the English texts are used and
		// LegendaKoncnica stays "".
		helpVsebina = helpEngVsebina;
		if(globalne.anglescina){
		helpVsebina = helpEngVsebina;
			LegendaKoncnica = "Englg";
		} else if(globalne.kitajscina){
			helpVsebina = helpChnVsebina;
			LegendaKoncnica = "Chnlg";
		}
		// Activates exactly one language's legend roots (18 objects) and deactivates the other
		// language's 18, so later Find calls on name+suffix resolve to the visible set.
		pokaziPravoLegendo();
		// Both branches set the same parent scene name, so the bundle flag does not change the
		// result here.
		if (globalne.projektBioanimBundle==true) {
			globalne.ZgornjiLevelIme="startCellTour";
			}
		else{
			globalne.ZgornjiLevelIme="startCellTour";
			}
		// Pinch-gesture limits and speeds written to the global state, presumably read by a
		// camera-control script that is not shown here.
		globalne.pinchzoomMaxDist = 900f;
		globalne.pinchzoomMinDist = 20f;
		globalne.pinchSpeed = 0.77f;
		globalne.pinchRotSpeed = 0.001f;
		// Help text for stop 0, matching the starting viewpoint.
		globalne.helpVsebTren = helpVsebina[0];
		// Names of the next scene and of its starting animation, written to the globals.
		globalne.naslednjaScenaIme = "plantCellII";
		globalne.naslednjaScAnimIme = "objektAnim0";
		//***********************************************************
		for (int kt = 0; kt < kmrNo; kt++) {
        ctrObj[kt] = GameObject.Find(ctrIme[kt]);
        if(ctrObj[kt]==null){Debug.Log(kt+"-ti center not found:"+ctrIme[kt]);}
        kmrObj[kt] = GameObject.Find(kmrIme[kt]);
        if(kmrObj[kt]==null){Debug.Log(kt+"-ta kamera not found:"+kmrIme[kt]);}
        // Orients the stored viewpoint camera toward its center. Transition later copies this
        // rotation, so the fly-through ends looking at that center.
        kmrObj[kt].transform.LookAt(ctrObj[kt].transform);
        // Disables only the Camera component. The object stays active, so its transform, field of
        // view, clip planes and AudioSource remain usable as flight data.
        kmrObj[kt].GetComponent<Camera>().enabled = false;//skrije vse kamere v sceni
		}
        // Places the single moving camera exactly on viewpoint 0 in position, rotation and field
        // of view. From then on, every flight starts from the pose of the viewpoint camera being
        // left, not from wherever kam0Mov is.
        globalne.kam0Mov.transform.position = kmrObj[0].transform.position; //transform actCam na prvega v sceni
        globalne.kam0Mov.transform.rotation = kmrObj[0].transform.rotation;
        globalne.kam0Mov.GetComponent<Camera>().enabled = true;
		// Field of view is copied here because Transition only lerps it between viewpoint values.
		globalne.kam0Mov.GetComponent<Camera>().fieldOfView = kmrObj[0].GetComponent<Camera>().fieldOfView;
        // Re-aims at center 0. This normally changes nothing, since camera 0 was already aimed
        // there.
        globalne.kam0Mov.transform.LookAt(ctrObj[0].transform);
        print(globalne.centerTrenutni + "actCam0="  + actCamNo);
		// Camera 0's AudioSource becomes the current commentary, played now only if spoken
		// commentary is enabled globally.
		trenKomentarAS = kmrObj[0].GetComponent<AudioSource>();
		if (globalne.govorimKomentarje == true) {trenKomentarAS.Play();}
		// With actCamNo still 0, these apply row 0 of the object tables: show its organelles and,
		// if legends are on, their labels, then hide row 0's hide list, which is empty.
		narediVidneNoveObjekte();
		skrijPrejsnjeObjekte();
		// Background names must be resolved while every sphere is still active, because
		// GameObject.Find does not return inactive objects. The hide calls below come after it.
		napolniVidnaInSkritaOzadjaO();
		// With spheres enabled, row 0 leaves only Ozadje360-0 active: the other nine are hidden
		// after it is shown. Otherwise all ten are deactivated.
		if (globalne.kazemOzadja360krogle == true) {
			narediVidnaNovaOzadja();
			skrijPrejsnjaOzadja();
			}
		else {skrijVsaOzadja();}
		}
	/// <summary>
	/// Immediate-mode GUI that draws the Play button only while no flight is in progress. This
	/// stops a second Transition from starting mid-flight.
	/// </summary>
	void OnGUI() 
	{
	GUI.skin = globalne.skinMoja1;
	
	// actCamPotuje is set true by Transition for the whole flight and cleared at its end.
	if (!globalne.actCamPotuje)
		{
		// Square button placed in the lower-right corner: each offset from the right and bottom
		// edges is gumbPlayXfaktor*(side + 3*margin). For example, with factor 1, side 60 and
		// margin 10, the button's corner sits 90 pixels in from both edges.
		if (GUI.Button(new Rect((Screen.width -globalne.gumbPlayXfaktor*(globalne.stranicaGumba+3*globalne.robobGumbu)), (Screen.height -globalne.gumbPlayXfaktor*(globalne.stranicaGumba+3*globalne.robobGumbu)), globalne.stranicaGumba, globalne.stranicaGumba), gumbPlay))
			{
			IzbiraKamereInCentra();
			}
		}
	
	}
	
	void Update(){}
	/// <summary>
	/// Advances the tour one stop, cycling 0,1,…,9,0. It updates the global center and help text to
	/// the destination, then starts a flight from the current viewpoint camera to the next.
	/// </summary>
	void IzbiraKamereInCentra() {
		// Wrap case: at index 9 the flight goes from camera 9 back to camera 0.
		if (actCamNo == (kmrNo-1)) {
			globalne.centerTrenutni = ctrObj[0];
			globalne.helpVsebTren = helpVsebina[0];
			print(globalne.centerTrenutni + "actCamNoZadnja="  + actCamNo);
			// The coroutine starts before actCamNo is set to 0. Its first frame runs with t = 0,
			// below both 0.5 thresholds, so no show/hide happens yet. By the time t passes 0.5, it
			// reads actCamNo = 0 and applies row 0.
			StartCoroutine(Transition(kmrObj[actCamNo], kmrObj[0]));
        	actCamNo = 0;
			}
        	else {
        	// Normal case: the index is incremented first, so the global updates and all later
        	// table lookups use the destination row. For example, going from 3 to 4 flies from
        	// camera 3 to camera 4 and applies row 4.
        	actCamNo = actCamNo + 1; //naslednja
			globalne.centerTrenutni = ctrObj[actCamNo];
			globalne.helpVsebTren = helpVsebina[actCamNo];
			print(globalne.centerTrenutni + "else actCamNo="  + actCamNo);
			// The source is the previous index, actCamNo-1.
			StartCoroutine(Transition(kmrObj[actCamNo-1], kmrObj[actCamNo]));
			}
		}
	/// <summary>
	/// Flies globalne.kam0Mov from k1's pose to k2's over about transitionDuration seconds. Partway
	/// through, it swaps which objects and backgrounds are visible for the destination row, and at
	/// the end it adopts k2's clip planes and starts k2's commentary.
	/// </summary>
	IEnumerator Transition(GameObject k1, GameObject k2) {
		float t = 0.0f;
		Vector3 startingPos =k1.transform.position;
		Vector3 targetPos =k2.transform.position;
		Quaternion startingRot = k1.transform.rotation;
		Quaternion targetRot = k2.transform.rotation;
		float startingFView = k1.GetComponent<Camera>().fieldOfView;
		float targetFView = k2.GetComponent<Camera>().fieldOfView;
        // The destination's clip planes are read up front and applied only after arrival. During
        // the flight the far plane is temporarily much larger.
        float k2farClipPlane = k2.GetComponent<Camera>().farClipPlane;
        float k2nearClipPlane = k2.GetComponent<Camera>().nearClipPlane;
		// Marks the flight as running. This hides the Play button, and the global can be read by
		// other scripts.
		globalne.actCamPotuje = true;
		// A very far clip plane keeps distant geometry visible while the camera moves between
		// viewpoints with different ranges.
		globalne.kam0Mov.GetComponent<Camera>().farClipPlane = 100000;
		// Resets the once-per-flight latches for this flight.
		vizPrehodAktKamOK = false;
		vizPrehodPrejKamOK = false;
		// Commentary sources are taken from the two viewpoint cameras. Only the old one is stopped
		// now, and the new one is played after arrival.
		prejKomentarAS = k1.GetComponent<AudioSource>();
		trenKomentarAS = k2.GetComponent<AudioSource>();
		if (globalne.govorimKomentarje == true) {prejKomentarAS.Stop();} //morebitni komentar se prekine
		// Loops once per frame until progress t reaches 1. Each frame first checks the hide and
		// show thresholds, then advances t and moves the camera.
		while(t < 1.0f) {
		// Once t passes the hide threshold for the destination row, that row's hide list (legends,
		// organelles and, if enabled, backgrounds) is applied exactly once.
		if ((vizPrehodPrejKamOK == false) && (t > casVkljucitveSkritja[actCamNo])) {
			skrijPrejsnjeObjekte();
			if (globalne.kazemOzadja360krogle == true) {skrijPrejsnjaOzadja();}
			vizPrehodPrejKamOK = true;
			}
		// Show step, checked after the hide step. With equal thresholds both run in the same
		// frame, so anything listed in both rows of a stop ends visible.
		if ((vizPrehodAktKamOK == false) && (t > casVkljucitvePrikaza[actCamNo])) {
			narediVidneNoveObjekte();
			if (globalne.kazemOzadja360krogle == true) {narediVidnaNovaOzadja();}
			vizPrehodAktKamOK = true;
			}
		// Progress per frame is deltaTime*timeScale/2.5. At 60 fps with time scale 1 that is about
		// 0.0067, so a flight lasts about 150 frames.
		t += Time.deltaTime * (Time.timeScale/transitionDuration);		
		// Unity's Lerp functions clamp t to [0,1], so on the last frame, when t overshoots 1, the
		// camera still lands exactly on k2's position, rotation and field of view.
		globalne.kam0Mov.transform.position = Vector3.Lerp(startingPos, targetPos, t);
		globalne.kam0Mov.transform.rotation = Quaternion.Lerp(startingRot,	targetRot, t);
		globalne.kam0Mov.GetComponent<Camera>().fieldOfView = Mathf.Lerp(startingFView, targetFView, t);
		// Yields until the next frame.
		yield return 0;
		}
		// Flight finished: the Play button becomes available again.
		globalne.actCamPotuje = false;
		// The near/far planes now match the destination viewpoint camera.
		globalne.kam0Mov.GetComponent<Camera>().farClipPlane = k2farClipPlane;
		globalne.kam0Mov.GetComponent<Camera>().nearClipPlane = k2nearClipPlane;
		// pnchZoomPrvi is set true in the globals at the end of every flight.
		globalne.pnchZoomPrvi = true;
		// The destination's commentary starts only after arrival, and only if spoken commentary is
		// on.
		if (globalne.govorimKomentarje == true) {trenKomentarAS.Play();}
	}
/// <summary>
/// Enables rendering for every group named in row actCamNo of vidniObjekti, then, if legends are
/// on, for each group's legend object (name + LegendaKoncnica).
/// </summary>
void narediVidneNoveObjekte() {
    for (int ve = 0; ve < vidniObjektiArDol; ve++) {
      // Empty cells are skipped. Each non-empty name must exist as an active object: Find's result
      // is dereferenced without a check.
      if (vidniObjekti[actCamNo, ve].Length > 0) {
        objektiGroupIme = vidniObjekti[actCamNo, ve];
        // Objects are only un-rendered, never deactivated, so Find can still locate them by name
        // on later stops.
        legTr = GameObject.Find (objektiGroupIme).transform;
        if (legTr.GetComponent <Renderer> ()) legTr.GetComponent <Renderer> ().enabled = true;
        // Walks the root and up to three levels of descendants (children, grandchildren,
        // great-grandchildren), enabling each Renderer it finds. Renderers nested deeper than that
        // are not touched.
        foreach (Transform al in legTr) {
          if (al.GetComponent <Renderer> ()) al.GetComponent <Renderer> ().enabled = true;
          foreach (Transform be in al) {
            if (be.GetComponent <Renderer> ()) be.GetComponent <Renderer> ().enabled = true;
            foreach (Transform ce in be) {
              if (ce.GetComponent <Renderer> ()) ce.GetComponent <Renderer> ().enabled = true;
              }
            }
          }
        }
      }
    // Legend labels follow the same row, so each visible organelle gets its label.
    if (kazemLegendo == true) {
      for (int ve = 0; ve < vidniObjektiArDol; ve++) {
        if (vidniObjekti[actCamNo, ve].Length > 0) {
          // Builds the legend name with the current language suffix, e.g. "nucleus" + "Chnlg". The
          // other language's roots are inactive and would not be found.
          objektiGroupIme = vidniObjekti[actCamNo, ve] + LegendaKoncnica;
          legTr = GameObject.Find (objektiGroupIme).transform;

          if (legTr.GetComponent <Renderer> ()) legTr.GetComponent <Renderer> ().enabled = true;
          foreach (Transform al in legTr) {
            if (al.GetComponent <Renderer> ()) al.GetComponent <Renderer> ().enabled = true;
            foreach (Transform be in al) {
              if (be.GetComponent <Renderer> ()) be.GetComponent <Renderer> ().enabled = true;
              foreach (Transform ce in be) {
                if (ce.GetComponent <Renderer> ()) ce.GetComponent <Renderer> ().enabled = true;
                }
              }
            }
          }
        }
      }
} //narediVidneNoveObjekte	
/// <summary>
/// Disables rendering for every group in row actCamNo of skritiObjekti, first their legend objects
/// and then the organelle models themselves. The legend pass does not depend on kazemLegendo.
/// </summary>
void skrijPrejsnjeObjekte () {
  for (int sp = 0; sp < skritiObjektiArDol; sp++) {
    if (skritiObjekti[actCamNo,sp].Length>0) {
      // The legend name is the hide-list name plus the current language suffix. The same
      // three-level walk as in the show path turns each Renderer off.
      objektiGroupIme = skritiObjekti[actCamNo,sp] + LegendaKoncnica;
      legTr = GameObject.Find(objektiGroupIme).transform;
      if (legTr.GetComponent<Renderer>())legTr.GetComponent<Renderer>().enabled = false;
      foreach (Transform al in legTr) {
        if (al.GetComponent<Renderer>())al.GetComponent<Renderer>().enabled = false;
        foreach (Transform be in al) {
          if (be.GetComponent<Renderer>())be.GetComponent<Renderer>().enabled = false;
          foreach (Transform ce in be) {
            if (ce.GetComponent<Renderer>())ce.GetComponent<Renderer>().enabled = false;
				}
			}
		}
		}
	}
// Second pass over the same row hides the organelle models themselves, using the bare names.
for (int sp = 0; sp < skritiObjektiArDol; sp++) {
    if (skritiObjekti[actCamNo,sp].Length>0) {
      objektiGroupIme = skritiObjekti[actCamNo,sp];
      legTr = GameObject.Find(objektiGroupIme).transform;
      if (legTr.GetComponent<Renderer>())legTr.GetComponent<Renderer>().enabled = false;
      foreach (Transform al in legTr) {
        if (al.GetComponent<Renderer>())al.GetComponent<Renderer>().enabled = false;
        foreach (Transform be in al) {
          if (be.GetComponent<Renderer>())be.GetComponent<Renderer>().enabled = false;
          foreach (Transform ce in be) {
            if (ce.GetComponent<Renderer>())ce.GetComponent<Renderer>().enabled = false;
				}
			}
		}
		}
	}
	}//konec skrijPrejsnjeObjekte

/// <summary>
/// Turns off the Renderer on every active GameObject that Resources.FindObjectsOfTypeAll returns.
/// That call also returns assets and inactive objects, which the activeInHierarchy test excludes.
/// </summary>
void skrijVseObjekte() {
    object[] objs;
    // The result is typed as object[], so the foreach casts each element to GameObject.
    objs = Resources.FindObjectsOfTypeAll (typeof (GameObject));
    foreach (GameObject go in objs) {
      // Only scene objects active in the hierarchy are changed. Each object's own Renderer is
      // handled, and children are covered because they appear in the list themselves.
      if (go.activeInHierarchy) {
        if (go.transform.GetComponent<Renderer>())go.transform.GetComponent<Renderer>().enabled = false;
    }}
} // skrijVseObjekte
	/// <summary>
	/// Public toggle between two modes. Labelled mode has legends and spoken commentary with no
	/// background spheres; unlabelled mode has no legends or commentary, with the current stop's
	/// background sphere shown. Switching into labelled mode happens only when the global
	/// kazemLegendE setting is true.
	/// </summary>
	public void gumbInfoUkaz()
		{

      // Leaving labelled mode: stop commentary if it is playing, enable spheres, leave only the
      // current stop's sphere active, and turn off the current row's legend renderers.
      if (kazemLegendo == true) {//sprememba prikaza legendnih oziroma nelegendnih objektov
        kazemLegendo = false;
        if(globalne.govorimKomentarje== true){
          globalne.govorimKomentarje = false; trenKomentarAS.Stop();}
        // The global sphere flag is changed here as well, so later flights also show and hide
        // backgrounds.
        globalne.kazemOzadja360krogle=true;
        // Hide first, then show: row actCamNo of skritaOzadjaO holds every other sphere and row
        // actCamNo of vidnaOzadjaO holds the current one, so exactly one remains active.
        skrijPrejsnjaOzadja ();
        narediVidnaNovaOzadja();
        for (int ve = 0; ve < kmrNo; ve++) {
        //VidniObjekti
          for (int z = 0; z < vidniObjektiArDol; z++) {
            if (vidniObjekti[actCamNo,z].Length>0) {
              // Builds each legend name from the current row plus the language suffix, then
              // disables its Renderer tree three levels deep.
              legendeGroupIme = vidniObjekti[actCamNo,z]+LegendaKoncnica;
              legTr = GameObject.Find(legendeGroupIme).transform;
              if (legTr.GetComponent<Renderer>())legTr.GetComponent<Renderer>().enabled = false;
              foreach (Transform al in legTr) {
                if (al.GetComponent<Renderer>())al.GetComponent<Renderer>().enabled = false;
                foreach (Transform be in al) {
                  if (be.GetComponent<Renderer>())be.GetComponent<Renderer>().enabled = false;
                  foreach (Transform ce in be) {
                    if (ce.GetComponent<Renderer>())ce.GetComponent<Renderer>().enabled = false;
                  }
                }
              }
            }
          }
        }
      }//if kazemLegendo true
      else if (globalne.kazemLegendE== true) { //sprememba prikaza legendnih oziroma nelegendnih objektov
        // Entering labelled mode: commentary is turned on and the current stop's audio starts,
        // then all spheres are deactivated and the current row's legends are rendered.
        kazemLegendo = true;
        if(globalne.govorimKomentarje== false){
          globalne.govorimKomentarje = true; trenKomentarAS.Play();}
        // Clearing the global sphere flag means Transition will not touch backgrounds on later
        // flights.
        globalne.kazemOzadja360krogle=false;
        skrijVsaOzadja ();
        for (int ve = 0; ve < kmrNo; ve++) {
          for (int ze = 0; ze < vidniObjektiArDol; ze++) {
            // Only legend objects for groups visible at the current stop are enabled, matching
            // what narediVidneNoveObjekte would show.
            if (vidniObjekti[actCamNo,ze].Length>0) {
              legendeGroupIme = vidniObjekti[actCamNo,ze]+LegendaKoncnica;
              legTr = GameObject.Find(legendeGroupIme).transform;
              if (legTr.GetComponent<Renderer>())legTr.GetComponent<Renderer>().enabled = true;
              foreach (Transform al in legTr) {
                if (al.GetComponent<Renderer>())al.GetComponent<Renderer>().enabled = true;
                foreach (Transform be in al) {
                  if (be.GetComponent<Renderer>())be.GetComponent<Renderer>().enabled = true;
                  foreach (Transform ce in be) {
                    if (ce.GetComponent<Renderer>())ce.GetComponent<Renderer>().enabled = true;
                  }
                }
              }
            }
          }
        }
      } //if kazemLegendo false
    }// void gumbInfoUkaz()
/// <summary>
/// Activates the legend roots of the selected language and deactivates those of the other. Each
/// field is null-checked, so labels missing from the scene are skipped. With neither language flag
/// set, nothing changes.
/// </summary>
void pokaziPravoLegendo (){ //legenda ki bo pri teh objektih pokazala names
    if(globalne.anglescina){
		if(celmemPrerezEnglgO)celmemPrerezEnglgO.SetActive(true);
		if(nuclousEnglgO)nuclousEnglgO.SetActive(true);
		if(nmemNotrEnglgO)nmemNotrEnglgO.SetActive(true);
		if(mikrotEnglgO)mikrotEnglgO.SetActive(true);
		if(centrosomaEnglgO)centrosomaEnglgO.SetActive(true);
		if(mitohZunEnglgO)mitohZunEnglgO.SetActive(true);
		if(nmemZunEnglgO)nmemZunEnglgO.SetActive(true);
		if(nucleusEnglgO)nucleusEnglgO.SetActive(true);
		if(mitohNotrEnglgO)mitohNotrEnglgO.SetActive(true);
		if(lizosEnglgO)lizosEnglgO.SetActive(true);
		if(ERREnglgO)ERREnglgO.SetActive(true);
		if(GolgCEnglgO)GolgCEnglgO.SetActive(true);
		if(intermFilEnglgO)intermFilEnglgO.SetActive(true);
		if(peroxEnglgO)peroxEnglgO.SetActive(true);
		if(nPoreEnglgO)nPoreEnglgO.SetActive(true);
		if(ribosomiEnglgO)ribosomiEnglgO.SetActive(true);
		if(microfilEnglgO)microfilEnglgO.SetActive(true);
		if(ERSEnglgO)ERSEnglgO.SetActive(true);

	
		// The Chinese roots are deactivated here. Because GameObject.Find cannot return inactive
		// objects, only the fields cached in Start can reach them again.
		if(celmemPrerezChnlgO)celmemPrerezChnlgO.SetActive(false);
		if(nuclousChnlgO)nuclousChnlgO.SetActive(false);
		if(nmemNotrChnlgO)nmemNotrChnlgO.SetActive(false);
		if(mikrotChnlgO)mikrotChnlgO.SetActive(false);
		if(centrosomaChnlgO)centrosomaChnlgO.SetActive(false);
		if(mitohZunChnlgO)mitohZunChnlgO.SetActive(false);
		if(nmemZunChnlgO)nmemZunChnlgO.SetActive(false);
		if(nucleusChnlgO)nucleusChnlgO.SetActive(false);
		if(mitohNotrChnlgO)mitohNotrChnlgO.SetActive(false);
		if(lizosChnlgO)lizosChnlgO.SetActive(false);
		if(ERRChnlgO)ERRChnlgO.SetActive(false);
		if(GolgCChnlgO)GolgCChnlgO.SetActive(false);
		if(intermFilChnlgO)intermFilChnlgO.SetActive(false);
		if(peroxChnlgO)peroxChnlgO.SetActive(false);
		if(nPoreChnlgO)nPoreChnlgO.SetActive(false);
		if(ribosomiChnlgO)ribosomiChnlgO.SetActive(false);
		if(microfilChnlgO)microfilChnlgO.SetActive(false);
		if(ERSChnlgO)ERSChnlgO.SetActive(false);
        	}
	else if(globalne.kitajscina){
		if(celmemPrerezChnlgO)celmemPrerezChnlgO.SetActive(true);
		if(nuclousChnlgO)nuclousChnlgO.SetActive(true);
		if(nmemNotrChnlgO)nmemNotrChnlgO.SetActive(true);
		if(mikrotChnlgO)mikrotChnlgO.SetActive(true);
		if(centrosomaChnlgO)centrosomaChnlgO.SetActive(true);
		if(mitohZunChnlgO)mitohZunChnlgO.SetActive(true);
		if(nmemZunChnlgO)nmemZunChnlgO.SetActive(true);
		if(nucleusChnlgO)nucleusChnlgO.SetActive(true);
		if(mitohNotrChnlgO)mitohNotrChnlgO.SetActive(true);
		if(lizosChnlgO)lizosChnlgO.SetActive(true);
		if(ERRChnlgO)ERRChnlgO.SetActive(true);
		if(GolgCChnlgO)GolgCChnlgO.SetActive(true);
		if(intermFilChnlgO)intermFilChnlgO.SetActive(true);
		if(peroxChnlgO)peroxChnlgO.SetActive(true);
		if(nPoreChnlgO)nPoreChnlgO.SetActive(true);
		if(ribosomiChnlgO)ribosomiChnlgO.SetActive(true);
		if(microfilChnlgO)microfilChnlgO.SetActive(true);
		if(ERSChnlgO)ERSChnlgO.SetActive(true);

		// English roots are deactivated so that names built with the "Chnlg" suffix are the only
		// legend objects that render.
		if(celmemPrerezEnglgO)celmemPrerezEnglgO.SetActive(false);
		if(nuclousEnglgO)nuclousEnglgO.SetActive(false);
		if(nmemNotrEnglgO)nmemNotrEnglgO.SetActive(false);
		if(mikrotEnglgO)mikrotEnglgO.SetActive(false);
		if(centrosomaEnglgO)centrosomaEnglgO.SetActive(false);
		if(mitohZunEnglgO)mitohZunEnglgO.SetActive(false);
		if(nmemZunEnglgO)nmemZunEnglgO.SetActive(false);
		if(nucleusEnglgO)nucleusEnglgO.SetActive(false);
		if(mitohNotrEnglgO)mitohNotrEnglgO.SetActive(false);
		if(lizosEnglgO)lizosEnglgO.SetActive(false);
		if(ERREnglgO)ERREnglgO.SetActive(false);
		if(GolgCEnglgO)GolgCEnglgO.SetActive(false);
		if(intermFilEnglgO)intermFilEnglgO.SetActive(false);
		if(peroxEnglgO)peroxEnglgO.SetActive(false);
		if(nPoreEnglgO)nPoreEnglgO.SetActive(false);
		if(ribosomiEnglgO)ribosomiEnglgO.SetActive(false);
		if(microfilEnglgO)microfilEnglgO.SetActive(false);
		if(ERSEnglgO)ERSEnglgO.SetActive(false);
			}
	} //pokaziPravoLegendo()
	/// <summary>
	/// Activates the current stop's own background sphere, using the objects cached by
	/// napolniVidnaInSkritaOzadjaO. Null cells (empty name or not found) are skipped.
	/// </summary>
	void narediVidnaNovaOzadja () {
		for (int z = 0; z < vidnaOzadjaArDol; z++) {
			// Uses SetActive, unlike the organelle paths that toggle Renderers, which is why these
			// objects must be cached rather than found again by name.
			if (vidnaOzadjaO[actCamNo,z]) {	vidnaOzadjaO[actCamNo,z].SetActive(true);}
			}
		}
	/// <summary>
	/// Deactivates every other stop's sphere listed in row actCamNo of the cached hide array.
	/// </summary>
	void skrijPrejsnjaOzadja () {
		for (int z = 0; z < skritaOzadjaArDol; z++) {
			if (skritaOzadjaO[actCamNo,z]) {	skritaOzadjaO[actCamNo,z].SetActive(false);
				}
			}
		}
	/// <summary>
	/// Deactivates every sphere by walking the "visible" row of each viewpoint 0..kmrNo-1. Each row
	/// holds its own stop's sphere, so all ten are covered.
	/// </summary>
	void skrijVsaOzadja(){
		for (int w = 0; w < kmrNo; w++) {
				for (int z = 0; z < vidnaOzadjaArDol; z++) {
					if (vidnaOzadjaO[w,z]) {	vidnaOzadjaO[w,z].SetActive(false);
					}
			}
		}
	}
	/// <summary>
	/// Resolves background names to GameObjects once, for both tables. It must run while the
	/// spheres are active; after that, show/hide works on the cached references.
	/// </summary>
	void napolniVidnaInSkritaOzadjaO() {
		for (int w = 0; w < kmrNo; w++) {
		for (int z = 0; z < vidnaOzadjaArDol; z++) {
			if (vidnaOzadja[w,z].Length>0) { 
				objektiGroupIme = vidnaOzadja[w,z];
				// The same sphere appears in many cells: Ozadje360-3, for instance, is in nine
				// rows of skritaOzadja. Each cell gets the same object reference.
				GameObject objektiGroupO = GameObject.Find (objektiGroupIme);
				if (objektiGroupO) {
					vidnaOzadjaO[w,z]=objektiGroupO;
					}
			}
		}
	}
	// Second pass fills the hide table. Names not found leave their cells null, and the show/hide
	// helpers skip them.
	for (int w = 0; w < kmrNo; w++) {
		for (int z = 0; z < skritaOzadjaArDol; z++) {
			if (skritaOzadja[w,z].Length>0) { 
				objektiGroupIme = skritaOzadja[w,z];
				GameObject objektiGroupO = GameObject.Find (objektiGroupIme);
				if (objektiGroupO) {
					skritaOzadjaO[w,z]=objektiGroupO;
					}
			}
		}
	}
	}
}//konec class
