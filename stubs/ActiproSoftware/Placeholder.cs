namespace ActiproSoftware.Text { }
