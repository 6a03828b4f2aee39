/*
 * Supplies the Spanish wording for the game's on-screen and message texts by overriding the string
 * properties declared on Lang. Every getter returns one fixed string literal, so the class holds
 * no fields and no state. Reads have no side effects, and the order of calls does not matter. Code
 * that works against a Lang reference gets these texts whenever a LangSP instance is the one in
 * use. Adding a text here first needs a matching virtual or abstract member on Lang, because the
 * override keyword fails to compile without one.
 */
using UnityEngine;

/// <summary>
/// Spanish set of the game's texts. Each override returns a fixed literal, like LangRU.
/// </summary>
public class LangSP : Lang
{

    /// <summary>
    /// The empty constructor does no setup, because nothing here depends on instance data. Any
    /// number of LangSP objects can be created, and all of them return identical strings.
    /// </summary>
    public LangSP()
    {

    }

    /// <summary>
    /// Returns the same literal as BusinessOfferText further down, but the two are separate
    /// properties. Editing one leaves the other unchanged, so both must be updated if the wording
    /// should stay the same.
    /// </summary>
    public override string MailUnitClick { get { return "Oferta de negocio"; } }

    /// <summary>
    /// Job offers come in eight numbered groups. In each group the _Baslik property returns a short
    /// category heading, and _1, _2 and _3 return three message bodies. The first number in each
    /// name is the only link between a body and its heading, so keep the numbering aligned when
    /// adding or moving texts.
    /// </summary>
    public override string isMaili_1_Baslik { get { return "Desarrollo de juegos"; } }
    public override string isMaili_1_1 { get { return "Nuestra aplicación tiene algunos errores. ¿Puedes arreglarlos? Esperamos tu respuesta. Gracias."; } }
    public override string isMaili_1_2 { get { return "Tengo una idea para un juego. ¿Puedes ayudarme con la programación? Espero tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_1_3 { get { return "Tenemos algunos problemas con nuestro juego. ¿Puedes encargarte de ello? Saludos cordiales,"; } }
    public override string isMaili_2_Baslik { get { return "Diseño 2D / Bellas artes"; } }
    /// <summary>
    /// The digit 2 in this sentence is part of the literal and is not filled in from any value.
    /// Changing how many items the game asks for would not update this text.
    /// </summary>
    public override string isMaili_2_1 { get { return "Necesitamos 2 logotipos para nuestra marca. La información de la marca va adjunta en este correo. Esperamos tu respuesta. Gracias."; } }
    public override string isMaili_2_2 { get { return "Hola, ¿puedes diseñar un póster para nuestro festival de música? Esperamos tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_2_3 { get { return "Hola, necesitamos iconos para nuestro sitio de comercio electrónico. ¿Puedes encargarte de ello? Saludos cordiales,"; } }
    public override string isMaili_3_Baslik { get { return "Diseño de juegos"; } }
    public override string isMaili_3_1 { get { return "Necesitamos un diseño de interfaz (UI) para nuestro juego para móviles. Esperamos tu respuesta. Gracias."; } }
    public override string isMaili_3_2 { get { return "Hola, ¿puedes diseñar los niveles de nuestro juego? Esperamos tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_3_3 { get { return "Necesitamos recursos gráficos para un juego de estrategia. ¿Puedes diseñarlos? Saludos cordiales,"; } }
    public override string isMaili_4_Baslik { get { return "Modelado 3D"; } }
    public override string isMaili_4_1 { get { return "Estamos desarrollando un juego en 3D. ¿Puedes modelar a nuestros personajes? Esperamos tu respuesta. Que tengas un buen día."; } }
    /// <summary>
    /// Message bodies end with a comma or a period as written. No closing or signature is appended
    /// here, so each literal is the whole body this property supplies.
    /// </summary>
    public override string isMaili_4_2 { get { return "Hola, necesitamos un entorno 3D para un anuncio de televisión. ¿Puedes entregarlo rápido? Saludos cordiales."; } }
    public override string isMaili_4_3 { get { return "Hola, queremos que el logotipo de nuestra empresa sea en 3D. ¿Puedes diseñarlo? Saludos cordiales,"; } }
    public override string isMaili_5_Baslik { get { return "Gestión"; } }
    public override string isMaili_5_1 { get { return "Te necesitamos como jefe de proyecto para nuestra aplicación. Esperamos tu respuesta. Gracias."; } }
    public override string isMaili_5_2 { get { return "Hola, ¿puedes ayudarnos a gestionar el presupuesto de marketing? Espero tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_5_3 { get { return "Hola, ¿puedes proporcionarnos un consultor de relaciones públicas para nuestro sitio web? Saludos cordiales,"; } }
    public override string isMaili_6_Baslik { get { return "Marketing"; } }
    public override string isMaili_6_1 { get { return "Hola, ¿puedes encargarte del marketing en redes sociales? Esperamos tu respuesta. Gracias."; } }
    public override string isMaili_6_2 { get { return "Hola, ¿puedes ayudarnos a dar a conocer nuestras marcas en Internet? Espero tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_6_3 { get { return "Hola, necesitamos que nuestras aplicaciones sean mejores. ¿Puedes ayudarnos con esto? Gracias,"; } }
    public override string isMaili_7_Baslik { get { return "Seguridad de redes"; } }
    public override string isMaili_7_1 { get { return "Hola, necesitamos tu ayuda para mejorar la seguridad de nuestro sitio de comercio electrónico. Gracias."; } }
    /// <summary>
    /// The abbreviation DDOS is kept as written inside the Spanish sentence, so this text is not
    /// translated word for word.
    /// </summary>
    public override string isMaili_7_2 { get { return "Hola, anoche sufrimos un ataque DDOS. ¿Puedes ayudarnos con esto? Espero tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_7_3 { get { return "¿Puedes ayudarnos a eliminar los gusanos de nuestros servidores? Que tengas un buen día,"; } }
    public override string isMaili_8_Baslik { get { return "Diseño web"; } }
    public override string isMaili_8_1 { get { return "Hola, necesitamos tu ayuda para crear la versión móvil de nuestro sitio web. Esperamos tu respuesta."; } }
    public override string isMaili_8_2 { get { return "Hola, ¿puedes diseñar un tema para el sitio web de nuestra marca? Espero tu respuesta. Que tengas un buen día."; } }
    public override string isMaili_8_3 { get { return "Necesitamos una plantilla creativa para nuestro sitio web de criptomonedas. Saludos cordiales,"; } }

    /// <summary>
    /// Spam groups follow the same heading-plus-body naming as the job groups but have only two
    /// bodies each, _1 and _2. The spam set is therefore smaller than the job set, and indexes that
    /// run to 3 for job mails stop at 2 here.
    /// </summary>
    public override string SpamMaili_1_Baslik { get { return "¡Gana! ¡Gana! ¡Gana!"; } }
    public override string SpamMaili_1_1 { get { return "Has ganado la lotería en nuestro sitio web. Regístrate ahora."; } }
    public override string SpamMaili_1_2 { get { return "¡Gana! ¡Gana! ¡Gana! Últimas 3 horas. ¡Regístrate ahora y consigue la oportunidad de ganar la lotería!!!!!!!!"; } }
    public override string SpamMaili_2_Baslik { get { return "Promoción gratuita de aplicaciones"; } }
    /// <summary>
    /// The thousands separator in 10.000 is a period typed into the literal. No culture-based
    /// number formatting happens, so the digits appear exactly as written.
    /// </summary>
    public override string SpamMaili_2_1 { get { return "¡¡¡INSTALACIÓN DE APLICACIONES!!!!!!! Has ganado 10.000 instalaciones gratis. ¡¡¡VER AHORA!!!"; } }
    /// <summary>
    /// The dollar sign and the amount are plain characters in the string. Nothing here converts or
    /// formats money.
    /// </summary>
    public override string SpamMaili_2_2 { get { return "¡¡¡Haz que todo el mundo conozca tu aplicación!!! $1000 de bono de prueba. ¡¡¡VER AHORA!!!"; } }
    public override string SpamMaili_3_Baslik { get { return "ERES EL GANADOR"; } }
    public override string SpamMaili_3_1 { get { return "¡¡¡Has ganado un PC nuevo!!!! ¡¡NO PIERDAS LA OPORTUNIDAD!! ¡¡¡VER AHORA!!!!"; } }
    public override string SpamMaili_3_2 { get { return "Has ganado una VUELTA AL MUNDO GRATIS. ¡¡¡SOLO HAZ CLIC EN EL ENLACE!!!"; } }
    public override string SpamMaili_4_Baslik { get { return "¡QUÉ SUERTE TIENES!"; } }
    public override string SpamMaili_4_1 { get { return "¡¡¡BITCOIN GRATIS!!!! ¡¡¡Únete a nosotros!!!"; } }
    public override string SpamMaili_4_2 { get { return "Has ganado un regalo. ¡¡¡HAZ CLIC PARA VERLO!!!!!!"; } }

    /// <summary>
    /// This one group has a heading and a single body named _Yazi rather than numbered bodies. Its
    /// heading literal is identical in the Turkish class.
    /// </summary>
    public override string BlackMaili_1_Baslik { get { return "Very Deep Weeb / ##401"; } }
    /// <summary>
    /// The part before the double slash is a fixed code-like sequence that is copied unchanged in
    /// the Turkish class. Only the sentence after it is translated. The double slash sits inside
    /// the quotes, so it is string content and not a C# comment.
    /// </summary>
    public override string BlackMaili_1_Yazi { get { return "%%#½25515A-SSV-SVVCL-GOVERMENT-SSL-663KK$$66+SS-H4CK // ¡Ten cuidado, están por todas partes!"; } }

    /// <summary>
    /// Notifications are numbered from 1 to 22. The number only separates one property from another
    /// and carries no value this class uses. The Turkish class fills the same numbers with matching
    /// meanings, so a given number should mean the same thing in both classes.
    /// </summary>
    public override string Bildirim1 { get { return "Estás ganando"; } }
    public override string Bildirim2 { get { return "Correo electrónico recibido."; } }
    public override string Bildirim3 { get { return "Estás muy cansado."; } }
    public override string Bildirim4 { get { return "Los bancos quieren dinero."; } }
    public override string Bildirim5 { get { return "Has ganado la lotería"; } }
    public override string Bildirim6 { get { return "Los spammers te han estafado."; } }
    public override string Bildirim7 { get { return "¡¡Necesitas más dinero!!"; } }
    public override string Bildirim8 { get { return "Has muerto."; } }
    public override string Bildirim9 { get { return "Has subido de nivel"; } }
    public override string Bildirim10 { get { return "Troyano encontrado y eliminado"; } }
    /// <summary>
    /// The wording refers to waiting for the next in-game day. No date or time logic runs here, so
    /// the rule described lives in whatever code shows this text.
    /// </summary>
    public override string Bildirim11 { get { return "Espera al día siguiente para hacer el depósito."; } }
    public override string Bildirim12 { get { return "Buenos días"; } }
    public override string Bildirim13 { get { return "Consulta las estadísticas de tu juego."; } }
    public override string Bildirim14 { get { return "Juego creado."; } }
    public override string Bildirim15 { get { return "Formación completada."; } }
    public override string Bildirim16 { get { return "¡HACKEADO!"; } }
    public override string Bildirim17 { get { return "Regalo de llama recogido"; } }
    public override string Bildirim18 { get { return "Bitcoin recogido"; } }
    public override string Bildirim19 { get { return "Termina primero el trabajo activo."; } }
    public override string Bildirim20 { get { return "Has recibido dinero en efectivo"; } }
    public override string Bildirim21 { get { return "¡Los spammers casi te estafan!"; } }
    /// <summary>
    /// The literal ends with a colon and a space, so on its own it reads as a label rather than a
    /// full sentence. Keep the trailing characters if the text is meant to be followed by more
    /// content.
    /// </summary>
    public override string Bildirim22 { get { return "Pagos a freelancers: "; } }

    /// <summary>
    /// These are short interface labels. Those written in capitals carry the capitals in the
    /// literal itself, so changing the case means editing the text, since nothing here converts it.
    /// </summary>
    public override string Daystext { get { return "DÍA"; } }
    public override string Leveltext { get { return "NIVEL"; } }
    public override string fanstext { get { return "FANS"; } }
    /// <summary>
    /// The property name must match the member on Lang exactly, spelling included. Renaming it only
    /// here would break the override and stop the class from compiling.
    /// </summary>
    public override string ComptleteText { get { return "Completado"; } }
    public override string LanguageText { get { return "Idiomas"; } }
    public override string MusicText { get { return "Música"; } }
    public override string SoundEffectsText { get { return "Efectos de sonido"; } }
    public override string ShowinfoBoxText { get { return "Mostrar cuadro de información"; } }
    public override string ResetGameText { get { return "Reiniciar juego"; } }
    public override string BestFreelancers { get { return "Mejores freelancers"; } }
    public override string NameText { get { return "NOMBRE"; } }
    /// <summary>
    /// The ampersand is an ordinary character in a C# string and needs no escaping. Whether it
    /// shows correctly depends only on the font and the text component that draws it.
    /// </summary>
    public override string CoursesAndTrainingsText { get { return "Cursos & formación"; } }
    public override string ClassText { get { return "Clase"; } }
    public override string HomeMap { get { return "Casa"; } }
    public override string ShopMap { get { return "Tienda"; } }
    public override string ValleyMap { get { return "Valle"; } }
    public override string investMap { get { return "Invertir"; } }
    public override string ClubMap { get { return "Club"; } }
    public override string CityMapText { get { return "Mapa de la ciudad"; } }
    public override string BusinessOfferText { get { return "Oferta de negocio"; } }
    /// <summary>
    /// The count 1 is fixed inside the label, so this text does not change with the number of
    /// machines owned.
    /// </summary>
    public override string btc1Machine { get { return "1 máquina"; } }
    public override string ActiveMachineText { get { return "Máquina activa"; } }
    public override string DailyRevenueText { get { return "Ingresos diarios"; } }
    public override string ActiveBitcoin { get { return "Bitcoin activo"; } }
    public override string UpgradeText { get { return "Mejorar"; } }
    public override string EarnText { get { return "Ganar"; } }
    /// <summary>
    /// The percent sign comes before the number as typed, and the 10 is fixed in the text. No
    /// formatting call is applied here, so the characters appear exactly as written.
    /// </summary>
    public override string UpgradeMoreDaily { get { return "Gana +%10 de todas las máquinas cada día"; } }
    public override string BuyandUpgrade { get { return "Comprar & mejorar"; } }

    /// <summary>
    /// Guide texts 1 to 13 each describe one part of the interface. The trailing space at the end
    /// of this literal belongs to the returned value.
    /// </summary>
    public override string Guide1 { get { return "MAPA, puedes descubrir nuevos lugares, ir a la discoteca e invertir según tu nivel. "; } }
    public override string Guide2 { get { return "Sección de freelancers, puedes contratar freelancers para ganar más dinero."; } }
    public override string Guide3 { get { return "Sala de bitcoins, puedes comprar máquinas y mejorarlas para ganar bitcoins cada día."; } }
    /// <summary>
    /// The number of subjects, 7, is written into the sentence. If the game offers a different
    /// count, this text has to be edited by hand.
    /// </summary>
    public override string Guide4 { get { return "Formación, puedes recibir clases sobre 7 temas y mejorar tus habilidades."; } }
    public override string Guide5 { get { return "Sala de diseño de juegos, puedes crear juegos, promocionarlos y ganar un montón de dinero."; } }
    public override string Guide6 { get { return "Regalo de llama, recoge tu regalo de llama cada hora. Ojalá tengas suerte."; } }
    /// <summary>
    /// The leaderboard size of 30 is literal text and is not read from any setting, so it has to be
    /// kept in step with the game manually.
    /// </summary>
    public override string Guide7 { get { return "Clasificación del juego, puedes ver a los 30 mejores freelancers. ¡Ojalá consigas entrar en la clasificación!"; } }
    public override string Guide8 { get { return "Opciones, puedes acceder a los ajustes generales. IDIOMA, MÚSICA ..."; } }
    public override string Guide9 { get { return "Muestra tu nivel. Puedes subir de nivel completando las tareas del correo. Cada nuevo nivel aumenta el dinero que ganas por tarea."; } }
    public override string Guide10 { get { return "Tu reputación aumenta al completar tareas y hacer inversiones. Tu puesto en la clasificación depende de tu reputación."; } }
    public override string Guide11 { get { return "Muestra el número de días de juego. Pulsando este botón puedes acelerar el día para siempre gastando algo de dinero.."; } }
    public override string Guide12 { get { return "Muestra el dinero en efectivo que tienes ahora mismo."; } }
    public override string Guide13 { get { return "Muestra los bitcoins que tienes ahora. Puedes ganar bitcoins con las máquinas de minería o con compras dentro del juego."; } }

    /// <summary>
    /// The two mail-guide texts explain the inbox and the tapping that fills the task bar. The two
    /// dance-guide texts explain the club scene, where throwing money earns gifts and clicks speed
    /// up game time.
    /// </summary>
    public override string GuideMail1 { get { return "Hola, parece que tu bandeja de entrada está llena de tareas. Pulsa en la bandeja de entrada para verlas."; } }
    public override string GuideMail2 { get { return "Debes pulsar para completar la tarea y llenar la barra. Si pulsas varias veces seguidas, puedes aumentar la velocidad de golpe."; } }
    public override string GuideDans1 { get { return "Puedes ganar regalos de la gente lanzando dinero al escenario. Enséñales cómo se hace. Pero vigila tu dinero, no lo gastes todo..."; } }
    public override string GuideDans2 { get { return "Cada clic que haces mientras bailas acelera el tiempo del juego. Es una buena forma de ganar más rápido si tienes inversiones y juegos."; } }

    /// <summary>
    /// This feedback prompt pairs with RateUs and OkSure below. The three literals are independent
    /// of each other, so editing one does not change the others.
    /// </summary>
    public override string OyunuBegendinizmi { get { return "¡Hola, freelancer! Tu opinión es importante para nosotros. Todavía estamos en versión beta. Por favor, dinos qué te gustaría ver en el juego. Gracias"; } }
    public override string RateUs { get { return "VALÓRANOS"; } }
    public override string OkSure { get { return "Sí, claro"; } }

    /// <summary>
    /// The hacker event uses three texts: a start prompt, a message for losing the money, and a
    /// message for beating the hacker. They are kept next to each other so their tone can be
    /// checked together.
    /// </summary>
    public override string BiriParaniCaliyor { get { return "Alguien intenta hackearte y quedarse con tu dinero. Lucha contra él y no dejes que hackee la barra. Pulsa, pulsa.... "; } }
    public override string BesFasterNext { get { return "Lo siento, se ha llevado tu dinero. La próxima vez sé más rápido..."; } }
    public override string ParaKurtardin { get { return "Enhorabuena, has conseguido vencer al hacker. Tu dinero está a salvo..."; } }
    public override string LamaOduluYouWon { get { return "¡¡HAS GANADO!!"; } }
    /// <summary>
    /// The one-hour wait is stated only in the text. Nothing here measures time, so changing the
    /// real interval also requires editing this literal.
    /// </summary>
    public override string Lamabirsaatsonra { get { return "Próxima llama dentro de 1 hora."; } }

    /// <summary>
    /// These texts label the steps of the game-creation flow: platform, category, name, icon,
    /// priority, a ready screen, and the next, preview and create buttons. Their order here follows
    /// those steps, but nothing here enforces that order.
    /// </summary>
    public override string GamesChoosePlatform { get { return "ELIGE LA PLATAFORMA"; } }
    public override string GamesPlatformSubtitle { get { return "¿En qué plataforma quieres que se juegue tu juego?"; } }
    public override string GamesChooseCategory { get { return "ELIGE LA CATEGORÍA"; } }
    public override string GamesOyunismine { get { return "¿Cómo se llama tu nuevo juego?"; } }
    public override string GamesChooseicon { get { return "ICONO DEL JUEGO"; } }
    public override string GamesChoosePriority { get { return "ELIGE LA PRIORIDAD"; } }
    public override string GamesChooseFocussubtitle { get { return "¿En qué quieres centrarte más al crear este juego?"; } }
    public override string GamesReadytoBuild { get { return "LISTO PARA CREAR"; } }
    public override string GamesSonraki { get { return "SIGUIENTE"; } }
    public override string GamesPreview { get { return "VISTA PREVIA"; } }
    public override string GamesBaslat { get { return "CREAR"; } }

    /// <summary>
    /// The coupon map label and its subtitle describe permanent boosts bought with coupons.
    /// </summary>
    public override string CouponsMap { get { return "Cupones"; } }
    public override string CouponsSubtitle { get { return "Puedes conseguir poderes permanentes usando cupones."; } }

    /// <summary>
    /// This literal is phrased as a yes/no confirmation question. Any actual data removal is
    /// handled outside this class.
    /// </summary>
    public override string ResetALL { get { return "¿Seguro que quieres borrar todos tus datos?"; } }

    /// <summary>
    /// Labels for the statistics of a created game: downloads, online users, star reviews, total
    /// income, total expense, ad promotion, and the created-games title.
    /// </summary>
    public override string GamesDownloads { get { return "Descargas"; } }
    public override string GamesOnlineUsers { get { return "Usuarios en línea"; } }
    public override string GamesStarReviews { get { return "Valoraciones con estrellas"; } }
    public override string GamesTotalincome { get { return "Ingresos totales"; } }
    public override string GamesTotalExpense { get { return "Gastos totales"; } }
    public override string GamesAdsPromotion { get { return "PROMOCIÓN PUBLICITARIA"; } }
    public override string GamesCreatedGamesTitle { get { return "JUEGOS CREADOS"; } }

    /// <summary>
    /// These texts explain collecting coupons and using them through a hot-air balloon trip. The
    /// balloon guide warns that money, purchases and investments are cleared when travelling.
    /// </summary>
    public override string CouponsPreviewClick { get { return "Pulsa para ver"; } }
    public override string CouponsPreviewTitle { get { return "Cupones acumulados"; } }
    public override string CouponsPreviewSubtitle { get { return "Necesitas comprar un globo aerostático en la tienda y viajar a otro país para usar los cupones acumulados. Completar tareas del correo, contratar freelancers e invertir son las mejores formas de acumular cupones."; } }
    public override string Balonguidetitle { get { return "¿Estás listo para descubrir nuevos países en globo aerostático?"; } }
    /// <summary>
    /// The long explanation is a single regular string with no line breaks. Any wrapping on screen
    /// comes entirely from the component that displays it.
    /// </summary>
    public override string Balonguidesubtitle { get { return "Cuando viajes a un nuevo país, se borrarán tu dinero, las cosas que hayas comprado y las inversiones que hayas hecho. Recibirás muchos cupones por las tareas que hayas completado desde el principio. Con estos cupones podrás comprar mejoras permanentes en la sección de cupones del mapa y ampliar tu negocio."; } }
    public override string Balonguidebtntext { get { return "¡VAMOS!"; } }

}
