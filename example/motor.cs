using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

/// <summary>
/// Does the engine's part, since Unity and the scene files aren't here: builds each scene's objects
/// and wires the scripts' fields, calls Start and Update (and OnDestroy when a scene unloads), turns
/// typed commands into button clicks and loads the level the code asks for. It holds no game logic.
/// </summary>
public class motor {

	/// <summary>
	/// The scripts of each scene, in the order their Start runs.
	/// </summary>
	static readonly Type[][] cenas = {
		new Type[] { typeof(cartasImagens), typeof(popButton), typeof(marketClick), typeof(showPopup), typeof(disableWhenClicked) },
		new Type[] { typeof(openChest) },
		new Type[] { typeof(brinde) },
		new Type[] { typeof(freebie) },
		new Type[] { typeof(brindeAds) }
	};
	const BindingFlags publicos = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

	public static int cenaAtual;
	public static List<MonoBehaviour> componentes;

	public static void Main(string[] args){
		inicia(args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cartas"));
		tela();
		string linha;
		while((linha = Console.ReadLine()) != null && linha.Trim() != "quit"){
			executa(linha.Trim());
			tela();
		}
	}

	/// <summary>
	/// Points the saves at pasta and starts in scene 0.
	/// </summary>
	public static void inicia(string pasta){
		Directory.CreateDirectory(pasta);
		Application.persistentDataPath = pasta;
		carrega(0);
		passo();
	}

	public static T busca<T>() where T : MonoBehaviour {
		return componentes.OfType<T>().FirstOrDefault();
	}

	public static void carrega(int cena){
		if(componentes != null){
			foreach(MonoBehaviour m in componentes){
				chama(m, "OnDestroy");
			}
		}
		cenaAtual = cena;
		componentes = new List<MonoBehaviour>();
		foreach(Type tipo in cenas[cena]){
			MonoBehaviour m = (MonoBehaviour) new GameObject(tipo.Name).AddComponent(tipo);
			liga(m);
			componentes.Add(m);
		}
		if(cena == 0){
			busca<marketClick>().painel.SetActive(false);
			busca<showPopup>().painel.SetActive(false);
		}
		if(cena == 2){
			busca<brinde>().instancia.gameObject.AddComponent<Animator>();
		}
		// The bar of the reveal screens fills itself.
		foreach(MonoBehaviour m in componentes.ToList()){
			FieldInfo barra = m.GetType().GetField("Amounte");
			if(barra != null){
				animaBarra a = ((Image) barra.GetValue(m)).gameObject.AddComponent<animaBarra>();
				a.flecha = (Image) m.GetType().GetField("Flecha").GetValue(m);
				componentes.Add(a);
			}
		}
		chama(componentes[0], "Start");
		if(cena == 0){
			constroiCartas();
		}
		foreach(MonoBehaviour m in componentes.Skip(1)){
			chama(m, "Start");
		}
	}

	/// <summary>
	/// One tile per card of the catalogue, named as the card, as the card menu holds them.
	/// </summary>
	static void constroiCartas(){
		foreach(carta c in gameController.cartas){
			GameObject obj = new GameObject(c.name);
			botao(obj);
			cartaColecao tile = obj.AddComponent<cartaColecao>();
			liga(tile);
			tile.ehRara = c.raridade == 2;
			tile.ehEpica = c.raridade == 3;
			tile.ehLendaria = c.raridade == 4;
			filho(obj, "Flecha").AddComponent<Image>();
			filho(obj, "barraAmount").AddComponent<Image>();
			filho(botao(filho(obj, "upgradeButton")).gameObject, "custo").AddComponent<Text>();
			componentes.Add(tile);
		}
	}

	/// <summary>
	/// Fills each public field as the scene file would: a child object named after the field, with
	/// the component the field asks for, or a blank placeholder Sprite named after it.
	/// </summary>
	static void liga(MonoBehaviour m){
		foreach(FieldInfo f in m.GetType().GetFields(publicos)){
			if(f.FieldType == typeof(Sprite)){
				f.SetValue(m, new Sprite { name = f.Name });
			} else if(f.FieldType == typeof(GameObject)){
				f.SetValue(m, filho(m.gameObject, f.Name));
			} else if(f.FieldType == typeof(Button)){
				f.SetValue(m, botao(filho(m.gameObject, f.Name)));
			} else if(typeof(Component).IsAssignableFrom(f.FieldType)){
				f.SetValue(m, filho(m.gameObject, f.Name).AddComponent(f.FieldType));
			}
		}
	}

	/// <summary>
	/// A button carries the Image it shows.
	/// </summary>
	static Button botao(GameObject obj){
		obj.AddComponent<Image>();
		return obj.AddComponent<Button>();
	}

	static GameObject filho(GameObject pai, string nome){
		GameObject obj = new GameObject(nome);
		obj.transform.SetParent(pai.transform);
		return obj;
	}

	static void chama(MonoBehaviour m, string metodo){
		MethodInfo info = m.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if(info != null){
			info.Invoke(m, null);
		}
	}

	/// <summary>
	/// One typed line: a button click (method [argument]), or arena N, wait S, scene N.
	/// </summary>
	public static void executa(string linha){
		string[] partes = linha.Split(new char[] { ' ' }, 2);
		if(partes[0] == "arena" && busca<openChest>() != null){
			busca<openChest>().dropD.value = int.Parse(partes[1]);
		} else if(partes[0] == "wait"){
			float fim = Time.time + float.Parse(partes[1]);
			while(Time.time < fim){
				quadro();
			}
		} else if(partes[0] == "scene"){
			Application.LoadLevel(int.Parse(partes[1]));
		} else if(!clica(partes)){
			Console.WriteLine("No method " + partes[0] + " in scene " + cenaAtual + ".");
		}
		passo();
	}

	static bool clica(string[] partes){
		foreach(MonoBehaviour m in componentes){
			MethodInfo metodo = m.GetType().GetMethod(partes[0], publicos);
			if(metodo != null && metodo.GetParameters().Length == partes.Length - 1){
				metodo.Invoke(m, partes.Length == 1 ? null : new object[] { Convert.ChangeType(partes[1], metodo.GetParameters()[0].ParameterType) });
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Runs the frames the bar animation needs, then loads the level the code asked for.
	/// </summary>
	static void passo(){
		for(int i = 0; i < 100 && gameController.animate; i++){
			quadro();
		}
		if(Application.levelToLoad >= 0){
			int nivel = Application.levelToLoad;
			Application.levelToLoad = -1;
			carrega(nivel);
			passo();
		}
	}

	static void quadro(){
		Time.time += 1f / 30;
		foreach(MonoBehaviour m in componentes){
			if(m.gameObject.activeInHierarchy){
				chama(m, "Update");
			}
		}
	}

	/// <summary>
	/// Prints the screen: what each script shows, and in scene 0 one line per card tile.
	/// </summary>
	public static void tela(){
		Console.WriteLine("-- scene " + cenaAtual);
		foreach(MonoBehaviour m in componentes){
			if(m is cartaColecao){
				colecao c = gameController.colecaoDeCartas.First(x => x.nome == m.name);
				Console.WriteLine(c.nome + ": " + c.level.text + ", " + c.quantidade.text + ", cost " + c.custo.text + ", bar " + c.barraAmount.fillAmount
					+ (m.GetComponent<Button>().image.color.r < 1 ? ", greyed" : "") + (c.upgradeButton.gameObject.activeSelf ? ", upgrade shown" : ""));
				continue;
			}
			if(m is disableWhenClicked && m.gameObject.activeSelf){
				Console.WriteLine("arrow: shown");
			}
			foreach(FieldInfo f in m.GetType().GetFields(publicos)){
				Component comp = f.GetValue(m) as Component;
				GameObject obj = comp != null ? comp.gameObject : f.GetValue(m) as GameObject;
				if(obj == null || !obj.activeInHierarchy){
					continue;
				}
				string valor = "shown";
				if(comp is Text){
					valor = ((Text) comp).text;
				} else if(comp is Image){
					valor = nome(((Image) comp).sprite) + ", fill " + ((Image) comp).fillAmount;
				} else if(comp is Button){
					valor = nome(((Button) comp).image.sprite);
				} else if(comp is Dropdown){
					valor = "arena " + (((Dropdown) comp).value + 1);
				}
				Console.WriteLine(m.GetType().Name + "." + f.Name + ": " + valor);
			}
		}
	}

	static string nome(Sprite sprite){
		return sprite == null ? "no sprite" : sprite.name;
	}
}
