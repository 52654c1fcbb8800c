#!/usr/bin/env python3
# Stand-in for the licence/update server the program asks through the settings
# ServerYolu/ServerYolu2/ServerYolu3 (Guncelleme.aspx, CikisIslemleri.aspx, KullaniciIslemleri.aspx,
# YeniKullaniciIslemleri.aspx). Listens on 127.0.0.1:47311 and refuses every request in the XML
# shape the program reads (<Cevap>, <Mesaj>): YeniKullaniciIslemleri.aspx answers "false" (no right
# to add a user), every other page "hata". Exits quietly when the port is already taken (running).
import http.server
import sys

PORT = 47311


class Istek(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        cevap = "false" if "yenikullaniciislemleri.aspx" in self.path.lower() else "hata"
        govde = ('<?xml version="1.0" encoding="utf-8"?>\n<Sonuc><Cevap>%s</Cevap>'
                 '<Mesaj>Lisans sunucusu isteği reddetti.</Mesaj></Sonuc>' % cevap).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(govde)))
        self.end_headers()
        self.wfile.write(govde)

    do_POST = do_GET

    def log_message(self, *args):
        pass


try:
    sunucu = http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Istek)
except OSError:
    sys.exit(0)
sunucu.serve_forever()
