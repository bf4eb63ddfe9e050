# Stand-in for the DalveDex server.
import uuid
from http.server import BaseHTTPRequestHandler, HTTPServer

sessoes = set()


class Servidor(BaseHTTPRequestHandler):
    def do_GET(self):
        rota, _, valor = self.path.partition("?")
        resposta = str(int(valor in sessoes))
        if rota == "/login":
            resposta = valor and str(uuid.uuid4())
            sessoes.add(resposta or None)
        self.send_response(200)
        self.end_headers()
        self.wfile.write(resposta.encode())


HTTPServer(("127.0.0.1", 5005), Servidor).serve_forever()
