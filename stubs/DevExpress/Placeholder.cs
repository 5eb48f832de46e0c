namespace DevExpress.Skins { }
