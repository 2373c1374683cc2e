#!/usr/bin/env python3
"""Stand-in for the courier's query server, which can't be reached from here.

Serves on 127.0.0.1:18090 the query page /wsd/kjcx/cxend.jsp: the number box txm_sm, the button
sm_btn and <div id="dv_sm"> with a table of the scan records of the number in the txm_sm
parameter, nine <td> cells a record. The records come from the tab-separated file named on the
command line, one record a line: the number, then ScanTime, InTokTime, ScanType, RecordDetail,
ScanNum, PersonName, ArticleType, Weight, BubbleWeight. Any wen/jmm keys are taken.

Usage: python3 query_server.py records.tsv [port]
"""
import html
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

HEADERS = ["扫描时间", "入库时间", "扫描类型", "记录详情", "扫描单号", "扫描人", "物品类型", "重量", "计泡重量"]


def load(path):
    records = {}
    with open(path, encoding="utf-8") as f:
        for line in f:
            fields = line.rstrip("\r\n").split("\t")
            if len(fields) == 10:
                records.setdefault(fields[0], []).append(fields[1:])
    return records


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/wsd/kjcx/cxend.jsp":
            self.send_error(404)
            return
        number = parse_qs(url.query).get("txm_sm", [""])[0].strip()
        rows = "".join("<tr>" + "".join("<td>%s</td>" % html.escape(c) for c in rec) + "</tr>"
                       for rec in self.server.records.get(number, []))
        body = ("<html><head><meta charset=\"utf-8\"><title>快件查询</title></head><body>"
                "<form><input id=\"txm_sm\" name=\"txm_sm\" value=\"%s\"><input type=\"button\" id=\"sm_btn\" value=\"查询\"></form>"
                "<div id=\"dv_sm\"><table><tr>%s</tr>%s</table></div></body></html>"
                % (html.escape(number), "".join("<th>%s</th>" % h for h in HEADERS), rows)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 18090), Handler)
    server.records = load(sys.argv[1])
    server.serve_forever()
