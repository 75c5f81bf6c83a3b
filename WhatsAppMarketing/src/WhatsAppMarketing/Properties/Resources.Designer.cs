namespace WhatsAppMarketing.Properties {
    using System;
    
    
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WhatsAppMarketing.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _01 {
            get {
                object obj = ResourceManager.GetObject("_01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _02 {
            get {
                object obj = ResourceManager.GetObject("_02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _2 {
            get {
                object obj = ResourceManager.GetObject("2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _6 {
            get {
                object obj = ResourceManager.GetObject("6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _8 {
            get {
                object obj = ResourceManager.GetObject("8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _81 {
            get {
                object obj = ResourceManager.GetObject("81", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap _82 {
            get {
                object obj = ResourceManager.GetObject("82", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap connect_share_sharing_svg {
            get {
                object obj = ResourceManager.GetObject("connect-share-sharing-svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap default_user_image {
            get {
                object obj = ResourceManager.GetObject("default-user-image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap error {
            get {
                object obj = ResourceManager.GetObject("error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap export_svg {
            get {
                object obj = ResourceManager.GetObject("export-svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap eye_closed_svgrepo {
            get {
                object obj = ResourceManager.GetObject("eye-closed-svgrepo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap file_download {
            get {
                object obj = ResourceManager.GetObject("file_download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icon_conn24 {
            get {
                object obj = ResourceManager.GetObject("icon-conn24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Icon_No {
            get {
                object obj = ResourceManager.GetObject("Icon_No", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Icon_Yes {
            get {
                object obj = ResourceManager.GetObject("Icon_Yes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_add_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_add_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_add_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_new_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_add_new_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_new_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_add_new_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_new_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_add_new_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_add_new_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_add_new_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_ask_question_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_ask_question_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_ask_question_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_ask_question_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_automatic_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_automatic_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_automatic_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_automatic_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_broom_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_broom_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_broom_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_broom_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_cancel_25px_1 {
            get {
                object obj = ResourceManager.GetObject("icons8_cancel_25px_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_cancel_25px_11 {
            get {
                object obj = ResourceManager.GetObject("icons8_cancel_25px_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_checkmark_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_checkmark_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_close_window_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_close_window_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_close_window_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_close_window_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_Delete_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_Delete_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_Delete_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_Delete_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_delete_50px {
            get {
                object obj = ResourceManager.GetObject("icons8_delete_50px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_email_send_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_email_send_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_email_send_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_email_send_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_erase_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_erase_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_erase_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_erase_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_erase_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_erase_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_export_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_export_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_export_48px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_export_48px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_export_csv_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_export_csv_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_external_link_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_external_link_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_external_link_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_external_link_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_full_stop_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_full_stop_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_full_stop_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_full_stop_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_full_stop_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_full_stop_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_full_stop_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_full_stop_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_globe_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_globe_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_import_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_import_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_import_48px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_import_48px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_import_48px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_import_48px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_import_48px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_import_48px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_import_48px21 {
            get {
                object obj = ResourceManager.GetObject("icons8_import_48px21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_import_48px3 {
            get {
                object obj = ResourceManager.GetObject("icons8_import_48px3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_info_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_info_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_info_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_info_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_info_48px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_info_48px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_linking_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_linking_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_linking_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_linking_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_linking_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_linking_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_linking_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_linking_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_maintenance_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_maintenance_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_maintenance_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_maintenance_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_maintenance_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_maintenance_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_maintenance_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_maintenance_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_maintenance_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_maintenance_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_maintenance_48px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_maintenance_48px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_24px_1 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_24px_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_24px_11 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_24px_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px21 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px3 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px31 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_manual_48px4 {
            get {
                object obj = ResourceManager.GetObject("icons8_manual_48px4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_microsoft_excel_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_microsoft_excel_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_microsoft_excel_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_microsoft_excel_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_number_1_48px_1 {
            get {
                object obj = ResourceManager.GetObject("icons8_number_1_48px_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_number_1_48px_11 {
            get {
                object obj = ResourceManager.GetObject("icons8_number_1_48px_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_ok_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_ok_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_pause_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_pause_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_pause_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_pause_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_pause_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_pause_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_pause_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_pause_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_pause_24px21 {
            get {
                object obj = ResourceManager.GetObject("icons8_pause_24px21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_pause_24px3 {
            get {
                object obj = ResourceManager.GetObject("icons8_pause_24px3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_play_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_play_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_play_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_play_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_play_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_play_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_play_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_play_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_price_tag_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_price_tag_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_private_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_private_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_private_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_private_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_private_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_private_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_private_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_private_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_private_24px21 {
            get {
                object obj = ResourceManager.GetObject("icons8_private_24px21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_private_24px3 {
            get {
                object obj = ResourceManager.GetObject("icons8_private_24px3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_refresh_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_refresh_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_refresh_shield_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_refresh_shield_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_save_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_save_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_save_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_save_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_settings_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_settings_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_settings_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_settings_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_software_installer_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_software_installer_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_software_installer_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_software_installer_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_start_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_start_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_uninstalling_updates_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_uninstalling_updates_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_uninstalling_updates_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_uninstalling_updates_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_verified_account_24px {
            get {
                object obj = ResourceManager.GetObject("icons8_verified_account_24px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_verified_account_24px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_verified_account_24px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_verified_account_24px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_verified_account_24px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_verified_account_24px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_verified_account_24px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_xls_export_24px_1 {
            get {
                object obj = ResourceManager.GetObject("icons8_xls_export_24px_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_xls_export_48px {
            get {
                object obj = ResourceManager.GetObject("icons8_xls_export_48px", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_xls_export_48px1 {
            get {
                object obj = ResourceManager.GetObject("icons8_xls_export_48px1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_xls_export_48px11 {
            get {
                object obj = ResourceManager.GetObject("icons8_xls_export_48px11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap icons8_xls_export_48px2 {
            get {
                object obj = ResourceManager.GetObject("icons8_xls_export_48px2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap import_svg {
            get {
                object obj = ResourceManager.GetObject("import-svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap loading {
            get {
                object obj = ResourceManager.GetObject("loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap logo_Fin {
            get {
                object obj = ResourceManager.GetObject("logo_Fin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de ícone localizado em System.Drawing.Icon semelhante a (Ícone).
        /// </summary>
        public static System.Drawing.Icon Logo2 {
            get {
                object obj = ResourceManager.GetObject("Logo2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap n1 {
            get {
                object obj = ResourceManager.GetObject("n1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap nn1 {
            get {
                object obj = ResourceManager.GetObject("nn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap nn2 {
            get {
                object obj = ResourceManager.GetObject("nn2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap nn3 {
            get {
                object obj = ResourceManager.GetObject("nn3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap not_visible_svgrepo {
            get {
                object obj = ResourceManager.GetObject("not-visible-svgrepo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap not_visible_svgrepo100 {
            get {
                object obj = ResourceManager.GetObject("not-visible-svgrepo100", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rubber_svg {
            get {
                object obj = ResourceManager.GetObject("rubber-svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap rule_s_svg {
            get {
                object obj = ResourceManager.GetObject("rule-s-svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap success {
            get {
                object obj = ResourceManager.GetObject("success", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap success1 {
            get {
                object obj = ResourceManager.GetObject("success1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap success2 {
            get {
                object obj = ResourceManager.GetObject("success2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_eye_svg {
            get {
                object obj = ResourceManager.GetObject("view-eye-svg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap view_eye_svgrepo60 {
            get {
                object obj = ResourceManager.GetObject("view-eye-svgrepo60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap warning {
            get {
                object obj = ResourceManager.GetObject("warning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap whatsapp {
            get {
                object obj = ResourceManager.GetObject("whatsapp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap whatsapp_256x256 {
            get {
                object obj = ResourceManager.GetObject("whatsapp 256x256", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso de imagem localizado em System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Whatsapp_Logo {
            get {
                object obj = ResourceManager.GetObject("Whatsapp Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Pesquisa um recurso localizado em System.Byte[].
        /// </summary>
        public static byte[] wppconnect_wa {
            get {
                object obj = ResourceManager.GetObject("wppconnect-wa", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
